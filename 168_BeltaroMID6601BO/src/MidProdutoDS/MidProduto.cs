using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProdutoDS
{
    /// <summary>
    /// A product (MID_PRODUTO) with its states (MID_PRODUTO_UF), the root of this service's composition: written
    /// from its child MidProdutoUf (which names it through IdProduto, Include and its MidProdutoUfList notice) and
    /// from what the rules read of it (IdProduto, TempoContingencia), in the shape of the part's other roots.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="MidProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Produtos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProduto];ReadOnly[false];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidProduto : Entity
    {
		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		[XmlAttribute()]
		[Key()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				if(this._IdProduto != value)
				{
					this.ValidateProperty("IdProduto", value);
					this.RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					this.RaiseDataMemberChanged("IdProduto");
				}
			}
		}
		private int _IdProduto;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if(this._DescrProduto != value)
				{
					this.ValidateProperty("DescrProduto", value);
					this.RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;
					this.RaiseDataMemberChanged("DescrProduto");
				}
			}
		}
		private string _DescrProduto;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.INATIVO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if(this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		private bool _Inativo;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.CODIGO_EXPORTACAO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string CodigoExportacao
		{
			get
			{
				return this._CodigoExportacao;
			}
			set
			{
				if(this._CodigoExportacao != value)
				{
					this.ValidateProperty("CodigoExportacao", value);
					this.RaiseDataMemberChanging("CodigoExportacao");
					this._CodigoExportacao = value;
					this.RaiseDataMemberChanged("CodigoExportacao");
				}
			}
		}
		private string _CodigoExportacao;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.TEMPO_CONTINGENCIA]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public int? TempoContingencia
		{
			get
			{
				return this._TempoContingencia;
			}
			set
			{
				if(this._TempoContingencia != value)
				{
					this.ValidateProperty("TempoContingencia", value);
					this.RaiseDataMemberChanging("TempoContingencia");
					this._TempoContingencia = value;
					this.RaiseDataMemberChanged("TempoContingencia");
				}
			}
		}
		private int? _TempoContingencia;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.LX_TIPO_PRODUTO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public short LxTipoProduto
		{
			get
			{
				return this._LxTipoProduto;
			}
			set
			{
				if(this._LxTipoProduto != value)
				{
					this.ValidateProperty("LxTipoProduto", value);
					this.RaiseDataMemberChanging("LxTipoProduto");
					this._LxTipoProduto = value;
					this.RaiseDataMemberChanged("LxTipoProduto");
				}
			}
		}
		private short _LxTipoProduto;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO_GUARDA_FK]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public int? IdProdutoGuardaFk
		{
			get
			{
				return this._IdProdutoGuardaFk;
			}
			set
			{
				if(this._IdProdutoGuardaFk != value)
				{
					this.ValidateProperty("IdProdutoGuardaFk", value);
					this.RaiseDataMemberChanging("IdProdutoGuardaFk");
					this._IdProdutoGuardaFk = value;
					this.RaiseDataMemberChanged("IdProdutoGuardaFk");
				}
			}
		}
		private int? _IdProdutoGuardaFk;

		[DataMember(Name = "MidProdutoUfList", EmitDefaultValue = true)]
		[Composition()]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		[Association("FK_MidProduto_MidProdutoUf", "IdProduto", "IdProduto", IsForeignKey = false)]
		public IEnumerable<MidProdutoUf> MidProdutoUfList
		{
			get
			{
				if (this._MidProdutoUfList == null)
					this._MidProdutoUfList = new List<MidProdutoUf>();
				return this._MidProdutoUfList;
			}
			set
			{
				if (this._MidProdutoUfList != value)
				{
					this._MidProdutoUfList = value;
					this.RaisePropertyChanged("MidProdutoUfList");
				}
			}
		}
		private IEnumerable<MidProdutoUf> _MidProdutoUfList;

		/// <summary>
		/// Links state rows that reached the server with no parent reference and no associations to this
		/// product, matched by IdProduto, so that they save as one hierarchy (as the part's other composition
		/// roots do). Returns true only when it rewired something.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool associationOverridden = false;
			List<ChangeSetEntry> orphans = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProdutoUf
				&& ((MidProdutoUf)e.Entity).MidProduto == null && e.Associations == null && e.OriginalAssociations == null
				&& ((MidProdutoUf)e.Entity).IdProduto == this.IdProduto).ToList();
			if (orphans.Count > 0 && this.MidProdutoUfList.Count() == 0)
			{
				this.MidProdutoUfList = orphans.Select(e => (MidProdutoUf)e.Entity).ToList();
				List<int> indexes = new List<int>();
				int parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childEntity in orphans)
				{
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((MidProdutoUf)childEntity.Entity).MidProduto = this;
					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("MidProduto", new int[] { parentEntityIndex });
				}
				associationOverridden = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("MidProdutoUfList", indexes.ToArray());
			}
			return associationOverridden;
		}

		/// <summary>
		/// Maps each property to its column in MID_PRODUTO; IdProduto is the key.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseList = base.CreateMetaDataMaps();
			var entityMap = baseList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PRODUTO").FirstOrDefault();
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PRODUTO), QualifiedEntitySetName = "MID6601.MID_PRODUTO" };
				baseList.Add(entityMap);
			}
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdProduto", Target = @"ID_PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DescrProduto", Target = @"DESCR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Inativo", Target = @"INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CodigoExportacao", Target = @"CODIGO_EXPORTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"TempoContingencia", Target = @"TEMPO_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"LxTipoProduto", Target = @"LX_TIPO_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdProdutoGuardaFk", Target = @"ID_PRODUTO_GUARDA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			return baseList;
		}
	}
}
