/*
 * Loads, links and keys the detail rows of a monitor entity. FillDetails and
 * AdjustHierarchyForSaving both match details to this parent on the same five fields:
 * CodigoFilial, Filial, DiaId, Mes and Ano. FillDetails does it by query, and
 * AdjustHierarchyForSaving does it inside a change set that is being saved. OnAfterAdd seeds Dia
 * and Id with random non-negative numbers, and setting Dia runs OnDiaChanged, which copies the
 * value into DiaId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Reflection;
using Beltaro.Tools;
using Beltaro.POS9502.BO.LjEtlMonitor;


namespace Beltaro.POS9502.BO.LjEtlMonitor
{
	public partial class LjEtlMonitor
	{
		/// <summary>
		/// Builds by hand the tree for r =&gt; r.CodigoFilial == this.CodigoFilial &amp;&amp;
		/// r.Filial == this.Filial &amp;&amp; r.DiaId == this.DiaId &amp;&amp; r.Mes == this.Mes
		/// &amp;&amp; r.Ano == this.Ano, with the strings compared through string's == operator.
		/// The entity is wrapped as a constant, so its current values are read when ToArray runs
		/// the query. The list is then replaced by that array.
		/// </summary>
		public virtual void FillDetails(LjEtlMonitorDomainService context, string serializedEntitySearch = null)
		{
			var query = context.GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
			var r = Expression.Parameter(typeof(LjEtlMonitorDetalhes), "r");
            this.LjEtlMonitorDetalhesList = query.Where(Expression.Lambda<Func<LjEtlMonitorDetalhes, bool>>(Expression.AndAlso(Expression.AndAlso(Expression.AndAlso(Expression.AndAlso(Expression.Equal(Expression.Property(r, typeof(LjEtlMonitorDetalhes).GetMethod("get_CodigoFilial")), Expression.Property(Expression.Constant(this, typeof(LjEtlMonitor)), typeof(LjEtlMonitor).GetMethod("get_CodigoFilial")), false, typeof(string).GetMethod("op_Equality", new Type[] {
									typeof(string),
									typeof(string)})), Expression.Equal(Expression.Property(r, typeof(LjEtlMonitorDetalhes).GetMethod("get_Filial")), Expression.Property(Expression.Constant(this, typeof(LjEtlMonitor)), typeof(LjEtlMonitor).GetMethod("get_Filial")), false, typeof(string).GetMethod("op_Equality", new Type[] {
									typeof(string),
									typeof(string)}))), Expression.Equal(Expression.Property(r, typeof(LjEtlMonitorDetalhes).GetMethod("get_DiaId")), Expression.Property(Expression.Constant(this, typeof(LjEtlMonitor)), typeof(LjEtlMonitor).GetMethod("get_DiaId")))), Expression.Equal(Expression.Property(r, typeof(LjEtlMonitorDetalhes).GetMethod("get_Mes")), Expression.Property(Expression.Constant(this, typeof(LjEtlMonitor)), typeof(LjEtlMonitor).GetMethod("get_Mes")))), Expression.Equal(Expression.Property(r, typeof(LjEtlMonitorDetalhes).GetMethod("get_Ano")), Expression.Property(Expression.Constant(this, typeof(LjEtlMonitor)), typeof(LjEtlMonitor).GetMethod("get_Ano")))), r)).ToArray();
        }
		
		/// <summary>
		/// Returns true only when it links something. That needs at least one entry holding a
		/// detail with no parent, no Associations or OriginalAssociations and the same five keys,
		/// and also an empty detail list here. Each matching detail gets this entity as parent and
		/// an "LjEtlMonitor" association to the parent's change-set index. The parent gets
		/// "LjEtlMonitorDetalhesList" with the detail indexes; for example, a parent at 0 with
		/// details at 2 and 5 gets [2, 5].
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			var hierarchyFixApplied = false;
			
            var detailsToFix = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlMonitorDetalhes && ((LjEtlMonitorDetalhes)e.Entity).LjEtlMonitor == null && 
					e.Associations == null && e.OriginalAssociations == null && 
					(((LjEtlMonitorDetalhes)e.Entity).CodigoFilial == this.CodigoFilial && 
					((LjEtlMonitorDetalhes)e.Entity).Filial == this.Filial && 
					((LjEtlMonitorDetalhes)e.Entity).DiaId == this.DiaId && 
					((LjEtlMonitorDetalhes)e.Entity).Mes == this.Mes && 
					((LjEtlMonitorDetalhes)e.Entity).Ano == this.Ano)).ToList();
            
			if (detailsToFix.Count > 0 && LjEtlMonitorDetalhesList.Count() == 0)
			{
                LjEtlMonitorDetalhesList = detailsToFix.Select(e => (LjEtlMonitorDetalhes)e.Entity).ToList();
				var listIndex = new List<int>();
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var r in detailsToFix)
				{
					listIndex.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((LjEtlMonitorDetalhes)r.Entity).LjEtlMonitor = this;
					r.Associations = new Dictionary<string, int[]>();
					r.Associations.Add("LjEtlMonitor", new int[] { parentIndex });	
				}
				
				hierarchyFixApplied = true;
				
				if (entity.Associations == null)
				    entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LjEtlMonitorDetalhesList", listIndex.ToArray());
			}
			
			return hierarchyFixApplied;	
		}
		
		/// <summary>
		/// Reads the first four bytes of a fresh Guid as an int and clears the sign bit, so the
		/// result lies between 0 and int.MaxValue; for example, 0xFFFFFFFB (-5) becomes 2147483643.
		/// Dia and Id each use their own Guid.
		/// </summary>
		public void OnAfterAdd()
		{
			this.Dia = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		
		}
				
		private void OnDiaChanged()
		{
			if (!this.Dia.IsNullOrEmpty())
			    this.DiaId = this.Dia;
		}

		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}			
		}
	}
}
