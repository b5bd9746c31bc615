/*
 * Turns MID_URL and MID_CADASTRO_URL rows into the MidUrl and MidCadastroUrl objects that the
 * domain service sends to clients, and collects those objects into change sets for saving.
 * Attributes set validation, display order and the link between the two types, which is keyed on
 * IdUrl. A MidUrl holds a list of MidCadastroUrl, and each of those points back to its MidUrl and
 * to a LookUpMidCadastro. The row-based constructors copy columns, then build related objects only
 * as TypeLoadChildEntities allows, always passing LoadNone so the graph stops one level deep. The
 * change-set classes append entries fluently, and the row classes expose their keys through
 * GetKeys.
 */
#pragma warning disable 1591


namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.IO.Compression;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.Web;
    using System.Runtime.Serialization;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    // BELTARO CONSTRUCTION_PROPERTY_BEGIN
    [IgnoreIfNotComplete]
    // BELTARO CONSTRUCTION_PROPERTY_END
    public sealed class MID_URL_CONFIG : System.ServiceModel.DomainServices.Server.EntityConfiguration<MID_URL>
    {
        // BELTARO CUSTOM_AFTER_CLASS_START
        // BELTARO CUSTOM_AFTER_CLASS_END

        protected override void Configure()
        {
            // BELTARO CUSTOM_IN_CONSTRUCTOR_START
            // BELTARO CUSTOM_IN_CONSTRUCTOR_END
        }
        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_START
        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_END
    }

    [ExcludeFromCodeCoverage]    
    public partial class MidUrl
    {        
        // BELTARO CUSTOM_BEFORE_CLASS_START
        // BELTARO CUSTOM_BEFORE_CLASS_END

        [Required(AllowEmptyStrings = false)]
        [Display(Order = 0, GroupName = "Principal", Name = "Do Site")]
        public short IdUrl
        {
            get;
            set;
        }
        /// <summary>
        /// Required with AllowEmptyStrings false, so validation rejects an empty Url as well as a
        /// null one. The Display Order values 0 to 5 fix the order of these fields in the Principal
        /// group.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 1, GroupName = "Principal", Name = "Link do Site")]
        public string Url
        {
            get;
            set;
        }
        /// <summary>
        /// On a Nullable&lt;int&gt;, Required makes null a validation failure even though the type
        /// can hold it. The same holds for the nullable flags that follow.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 2, GroupName = "Principal", Name = "Tipo do Servidor")]
        public Nullable<int> TipoServidor
        {
            get;
            set;
        }
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 3, GroupName = "Principal", Name = "Tipo do Processamento")]
        public Nullable<int> TipoProcessamentoUrl
        {
            get;
            set;
        }
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 4, GroupName = "Principal", Name = "Indica P de E")]
        public Nullable<bool> IndicaPde
        {
            get;
            set;
        }
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 5, GroupName = "Principal", Name = "Servidor Atual")]
        public Nullable<bool> ServidorAtual
        {
            get;
            set;
        }
        /// <summary>
        /// Order int.MaxValue with AutoGenerateField false keeps the child list out of generated
        /// fields. Include lets the children travel with the parent, and the Association pairs
        /// MidUrl.IdUrl with MidCadastroUrl.IdUrl.
        /// </summary>
        [Display(Order = 2147483647, AutoGenerateField = false)]
        [DataMemberAttribute()]
        // BELTARO CONSTRUCTION_PROPERTY_BEGIN
        [Include]
        [Association("MidUrl_MidCadastroUrl", "IdUrl", "IdUrl", IsForeignKey = true)]
        [System.ComponentModel.DataAnnotations.RelatedEntityIdentifierAttribute("MidCadastroUrl", "MidUrl_MidCadastroUrl", "IdUrl", "IdCadastro")]
        // BELTARO CONSTRUCTION_PROPERTY_END
		public ICollection<MidCadastroUrl> MidCadastroUrlList
        {
            get;
            set;
        }

        // BELTARO CUSTOM_BEFORE_CONSTRUCTOR_START
        // BELTARO CUSTOM_BEFORE_CONSTRUCTOR_END

        public MidUrl(MID_URL entity, TypeLoadChildEntities loadChildEntities)
        {                        
            // Copies the row's columns one to one with no conversion, so null columns stay null in
            // the nullable properties.
            this.IdUrl = entity.ID_URL;
            this.Url = entity.URL;
            this.TipoServidor = entity.TIPO_SERVIDOR;
            this.TipoProcessamentoUrl = entity.TIPO_PROCESSAMENTO_URL;
            this.IndicaPde = entity.INDICA_PDE;
            this.ServidorAtual = entity.SERVIDOR_ATUAL;
            // Children are loaded when loadChildEntities is LoadAlways, when
            // ObjectExtension.IsNull reports it null, or when it is LoadSelective and a separate
            // existence query finds at least one related row. For example, LoadNone leaves
            // MidCadastroUrlList null rather than empty, and so does LoadSelective with no related
            // rows. LoadSelective with three related rows yields a list of three.
            if ((((ObjectExtension.IsNull(loadChildEntities) || (loadChildEntities == TypeLoadChildEntities.LoadAlways)) || ((loadChildEntities == TypeLoadChildEntities.LoadSelective) && (entity.MID_CADASTRO_URL.CreateSourceQuery().Any())))))
            {
                // The list is created only here, so it is null whenever the children were not
                // loaded; code that reads MidCadastroUrlList must allow for that.
                if (this.MidCadastroUrlList == null) this.MidCadastroUrlList = new List<MidCadastroUrl>();
                foreach (MID_CADASTRO_URL subentity in entity.MID_CADASTRO_URL)
                {
                    // Each child is built with LoadNone, so its constructor builds neither its
                    // MidUrl nor its LookUpMidCadastro. This keeps a copy of this parent out of
                    // every child and keeps the graph one level deep.
                    this.MidCadastroUrlList.Add(new Beltaro.MID6601.BO.MidCadastroUrlDS.MidCadastroUrl(subentity, TypeLoadChildEntities.LoadNone));
                    // BELTARO CUSTOM_NEW_ITEM_IN_1TO_N_ASSOCIATIONBEFORE_END

                    // BELTARO CUSTOM_NEW_ITEM_IN_1TO_N_ASSOCIATIONAFTER_END
                }
                // BELTARO CUSTOM_MID_CADASTRO_URL_COLLECTION_END
            }
            // BELTARO CUSTOM_CONSTRUCTOR_START
            // BELTARO CUSTOM_CONSTRUCTOR_END
        }

        /// <summary>
        /// Leaves every property at its default and MidCadastroUrlList null; ClearMidUrl in the
        /// domain service uses it to build an empty template.
        /// </summary>
        public MidUrl()
        {
            // BELTARO CUSTOM_DEFAULT_CONSTRUCTOR_START
            // BELTARO CUSTOM_DEFAULT_CONSTRUCTOR_END
        }
        public MidUrl(string key, short idUrl, string url)
        {
            // BELTARO CUSTOM_PK_CONSTRUCTOR_START
            // BELTARO CUSTOM_PK_CONSTRUCTOR_END

            if (key == "HERANCA")
            {
               // BELTARO CUSTOM_HERANCA_PK_CONSTRUCTOR_START
            // BELTARO CUSTOM_HERANCA_PK_CONSTRUCTOR_END
            }
        }

        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_START
        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_END
        
        // BELTARO EQUALS_AND_GETHASHCODE_BEFORE_BEGIN
        public override bool Equals(object obj)
        {
            // The as cast yields null both for a null argument and for an object of another type.
            var entityToCompare = obj as MidUrl;

            // A null or foreign object returns false. Otherwise the answer is whatever base.Equals
            // gives, since this method compares no MidUrl property.
            if (ObjectExtension.IsNull(entityToCompare))
                return false;

            // BELTARO HERANCA_EQUALS_BEGIN
            if (!base.Equals(obj))
				return false;
			// BELTARO HERANCA_EQUALS_END
            // BELTARO CUSTOM_EQUALS_IN_CONDITION_START
            // BELTARO CUSTOM_EQUALS_IN_CONDITION_END
            // BELTARO CUSTOM_EQUALS_BEFORE_RETURN_START
            // BELTARO CUSTOM_EQUALS_BEFORE_RETURN_END
            return true;
        }

        /// <summary>
        /// Returns base.GetHashCode unchanged, which keeps it in step with Equals, whose outcome
        /// also rests on the base implementation.
        /// </summary>
        public override int GetHashCode()
        {
            // BELTARO CUSTOM_GET_HASH_CODE_START
            // BELTARO CUSTOM_GET_HASH_CODE_END

            // BELTARO HERANCA_GET_HASH_CODE_AFTER_CONDITION_BEGIN
			return base.GetHashCode()
				// BELTARO CUSTOM_GET_HASH_CODE_IN_3_START
				// BELTARO CUSTOM_GET_HASH_CODE_IN_3_END
			;
			// BELTARO HERANCA_GET_HASH_CODE_AFTER_CONDITION_END
        }
        // BELTARO EQUALS_AND_GETHASHCODE_END

        #region IForeignKeyProperties implementation

            // BELTARO PROPERTIES_REQUIRING_VALIDATION_BEGIN
            List<PropertiesRequiringValidation> IForeignKeyProperties.PropertiesRequiringValidation { get; set; }
            // BELTARO PROPERTIES_REQUIRING_VALIDATION_END

        #endregion IForeignKeyProperties implementation
    }

    [ExcludeFromCodeCoverage]    
    public partial class MidUrlChangeSet
    {
        // BELTARO CHANGESET_ADDED_SINGLE_BEGIN
        public List<MidUrl> AddedMidUrl { get; set; }        
        // BELTARO CHANGESET_ADDED_SINGLE_END

        // BELTARO CHANGESET_CHANGED_SINGLE_BEGIN
        public List<MidUrl> ChangedMidUrl { get; set; }        
        // BELTARO CHANGESET_CHANGED_SINGLE_END

        // BELTARO CHANGESET_REMOVED_SINGLE_BEGIN
        public List<MidUrl> RemovedMidUrl { get; set; }        
        // BELTARO CHANGESET_REMOVED_SINGLE_END

        // BELTARO CUSTOM_CHANGESET_SINGLE_VAR_START
        // BELTARO CUSTOM_CHANGESET_SINGLE_VAR_END

        public MidUrlChangeSet Add(MidUrl item)
        { 
            // A null item is ignored and the same instance is returned, so calls can be chained
            // without checks.
            if (ObjectExtension.IsNull(item))
                return this;           
                       
            // An insert carries no original entity, and the entry gets id 0, as do all entries
            // created in this class.
            this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Insert));    				
            return this;
        }

        public MidUrlChangeSet Update(MidUrl item)
        { 
            if (ObjectExtension.IsNull(item))
                return this;            
                       
            // For a single update the item is passed as both the current and the original entity.
            this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, item, DomainOperation.Update));    			
            return this;
        }

        public MidUrlChangeSet Remove(MidUrl item)
        { 
            if (ObjectExtension.IsNull(item))
                return this;            
                        
            // A delete also passes the item as its own original.
            this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, item, DomainOperation.Delete));    			
            return this;
        }

        public MidUrlChangeSet AddRange(IEnumerable<MidUrl> items)
        {
            if (ObjectExtension.IsNull(items))
                return this;            
                      
            // Only the sequence itself is null-checked; each element is added as an Insert entry
            // with no original.
            foreach (var item in items)
            {   
                this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Insert));    			  
            }	   			
            return this;
        }

        public MidUrlChangeSet UpdateRange(IEnumerable<MidUrl> items)
        {
            if (ObjectExtension.IsNull(items))
                return this;
                        
            foreach (var item in items)
            {               
                // Entries made here get a null original, whereas Update(MidUrl) passes the item as
                // its own original.
                this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Update));    			   
            }	   			
            return this;
        }

        public MidUrlChangeSet RemoveRange(IEnumerable<MidUrl> items)
        {
            if (ObjectExtension.IsNull(items))
                return this;
                        
            foreach (var item in items)
            {                
                // Delete entries made in a range also get a null original.
                this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Delete));    			   
            }	   			
            return this;
        }

        public MidUrlChangeSet Combine(MidUrlChangeSet changeSet)
        {
            // A null change set, a null entry list or an empty one leaves this set unchanged.
            if (ObjectExtension.IsNull(changeSet) || ObjectExtension.IsNull(changeSet.ChangeSetEntries) || (changeSet.ChangeSetEntries.Count == 0))
                return this;
                                    
            // The entries are added by reference, so afterwards both change sets hold the same
            // ChangeSetEntry objects.
            this.ChangeSetEntries.AddRange(changeSet.ChangeSetEntries);	   			
            return this;
        }
    }

    [ExcludeFromCodeCoverage]    
    public partial class MID_URL : IObjectWithChangeTracker, INotifyPropertyChanged
    {		
        // BELTARO KEY_BEGIN
        public object[] GetKeys()
        {
            // The key array has a single element, the IdUrl value.
            return new object[] {IdUrl};
        }
	  // BELTARO KEY_END
	}

    // BELTARO CONSTRUCTION_PROPERTY_BEGIN
    [IgnoreIfNotComplete]
    // BELTARO CONSTRUCTION_PROPERTY_END
    public sealed class MID_CADASTRO_URL_CONFIG : System.ServiceModel.DomainServices.Server.EntityConfiguration<MID_CADASTRO_URL>
    {
        // BELTARO CUSTOM_AFTER_CLASS_START
        // BELTARO CUSTOM_AFTER_CLASS_END

        protected override void Configure()
        {
            // BELTARO CUSTOM_IN_CONSTRUCTOR_START
            // BELTARO CUSTOM_IN_CONSTRUCTOR_END
        }
        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_START
        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_END
    }

    [ExcludeFromCodeCoverage]    
    public partial class MidCadastroUrl
    {        
        // BELTARO CUSTOM_BEFORE_CLASS_START
        // BELTARO CUSTOM_BEFORE_CLASS_END

        [Required(AllowEmptyStrings = false)]
        [Display(Order = 0, GroupName = "Principal", Name = "Código")]
        public Nullable<int> IdCadastro
        {
            get;
            set;
        }
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 1, GroupName = "Principal", Name = "Indica SITU_USADA_PDE")]
        public Nullable<bool> IndicaSITU_USADA_PDE
        {
            get;
            set;
        }
        /// <summary>
        /// A null OrigemBusca fails the Required check just as the nullable flag and IdCadastro do.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [Display(Order = 2, GroupName = "Principal", Name = "Origem")]
        public short? OrigemBusca
        {
            get;
            set;
        }
        /// <summary>
        /// The parent MidUrl travels with this object through Include. AssociationRuleAttribute
        /// marks the link as required, and the identifier attribute names IdUrl on both sides.
        /// </summary>
        [DataMemberAttribute()]
        // BELTARO CONSTRUCTION_PROPERTY_BEGIN
        [Include]
        [System.ComponentModel.DataAnnotations.RelatedEntityIdentifierAttribute("MidUrl", "MidUrl_MidCadastroUrl", "IdUrl", "IdUrl")]
        [AssociationRuleAttribute(IsRequired = true)]
        // BELTARO CONSTRUCTION_PROPERTY_END
		public MidUrl MidUrl
        {
            get;
            set;
        }
        /// <summary>
        /// The association maps this object's IdCadastro to ID_CADASTRO on LookUpMidCadastro, and
        /// Include lets the lookup object be sent along with it.
        /// </summary>
        [Display(Order = 2147483647, AutoGenerateField = false)]
        [DataMemberAttribute()]
        // BELTARO CONSTRUCTION_PROPERTY_BEGIN
        [Include]
        [Association("MID_CADASTRO_URL_MID_CADASTRO", "IdCadastro", "ID_CADASTRO", IsForeignKey = true)]
        [System.ComponentModel.DataAnnotations.RelatedEntityIdentifierAttribute("LookUpMidCadastro", "MID_CADASTRO_URL_MID_CADASTRO", "IdCadastro", "IdCadastro")]
        // BELTARO CONSTRUCTION_PROPERTY_END
        [Display(ShortName="Cadastro", Name = "Cadastro", Order = 3)]
		public LookUpMidCadastro LookUpMidCadastro
        {
            get;
            set;
        }

        // BELTARO CUSTOM_BEFORE_CONSTRUCTOR_START
        // BELTARO CUSTOM_BEFORE_CONSTRUCTOR_END

        public MidCadastroUrl(MID_CADASTRO_URL entity, TypeLoadChildEntities loadChildEntities)
        {                        
            // BELTARO HERANCA_START
            if ((((ObjectExtension.IsNull(loadChildEntities) || (loadChildEntities == TypeLoadChildEntities.LoadAlways)) || ((loadChildEntities == TypeLoadChildEntities.LoadSelective) && ((entity.MID_URL != null))))))
            {
                // The parent is built with LoadNone, so its MidCadastroUrlList stays null and this
                // object does not appear again inside its own parent. Under LoadSelective the
                // parent is built only when the row has a related MID_URL.
                this.MidUrl = new Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl(entity.MID_URL, TypeLoadChildEntities.LoadNone);
                // BELTARO CUSTOM_1_PARENT_ASSOCIATIONBEFORE_END
            
                // BELTARO CUSTOM_1_PARENT_ASSOCIATIONAFTER_END
            
            }
            // BELTARO CUSTOM_MID_URL_PARENT_END
			
			// BELTARO HERANCA_END		        
            this.IdCadastro = entity.IdCadastro;
            // Scalar columns are copied unconverted; a null column leaves the nullable property
            // null, which the Required attributes then reject on validation.
            this.IndicaSITU_USADA_PDE = entity.INDICA_SITU_USADA_PDE;
            this.OrigemBusca = entity.ORIGEM_BUSCA;
            // The lookup follows the same rule as the parent. LoadAlways or a null-reported value
            // builds it, LoadSelective builds it only when MID_CADASTRO is present, and LoadNone
            // never does.
            if ((((ObjectExtension.IsNull(loadChildEntities) || (loadChildEntities == TypeLoadChildEntities.LoadAlways)) || ((loadChildEntities == TypeLoadChildEntities.LoadSelective) && ((entity.MID_CADASTRO != null))))))
            {
                // LoadNone again stops the lookup object from loading anything further.
                this.LookUpMidCadastro = new Beltaro.MID6601.BO.MidCadastroUrlDS.LookUpMidCadastro(entity.MID_CADASTRO, TypeLoadChildEntities.LoadNone);
                // BELTARO CUSTOM_1_CHILD_ASSOCIATIONBEFORE_END
            
                // BELTARO CUSTOM_1_CHILD_ASSOCIATIONAFTER_END
            
            }
            // BELTARO CUSTOM_CONSTRUCTOR_START
            // BELTARO CUSTOM_CONSTRUCTOR_END
        }

        /// <summary>
        /// ClearMidCadastroUrl and ClearMidUrl use this parameterless constructor to create empty
        /// template items.
        /// </summary>
        public MidCadastroUrl()
        {
            // BELTARO CUSTOM_DEFAULT_CONSTRUCTOR_START
            // BELTARO CUSTOM_DEFAULT_CONSTRUCTOR_END
        }
        public MidCadastroUrl(string key, short idUrl, Nullable<int> idCadastro)
        {
            // BELTARO CUSTOM_PK_CONSTRUCTOR_START
            // BELTARO CUSTOM_PK_CONSTRUCTOR_END

            if (key == "HERANCA")
            {
               // BELTARO CUSTOM_HERANCA_PK_CONSTRUCTOR_START
            // BELTARO CUSTOM_HERANCA_PK_CONSTRUCTOR_END
            }
        }

        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_START
        // BELTARO CUSTOM_AFTER_CONSTRUCTOR_END
        
        // BELTARO EQUALS_AND_GETHASHCODE_BEFORE_BEGIN
        public override bool Equals(object obj)
        {
            var entityToCompare = obj as MidCadastroUrl;

            // Same rule as MidUrl.Equals: null or another type gives false, and otherwise
            // base.Equals decides.
            if (ObjectExtension.IsNull(entityToCompare))
                return false;

            // BELTARO HERANCA_EQUALS_BEGIN
            if (!base.Equals(obj))
				return false;
			// BELTARO HERANCA_EQUALS_END
            // BELTARO CUSTOM_EQUALS_IN_CONDITION_START
            // BELTARO CUSTOM_EQUALS_IN_CONDITION_END
            // BELTARO CUSTOM_EQUALS_BEFORE_RETURN_START
            // BELTARO CUSTOM_EQUALS_BEFORE_RETURN_END
            return true;
        }

        /// <summary>
        /// Mirrors Equals by returning the base hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            // BELTARO CUSTOM_GET_HASH_CODE_START
            // BELTARO CUSTOM_GET_HASH_CODE_END

            // BELTARO HERANCA_GET_HASH_CODE_AFTER_CONDITION_BEGIN
			return base.GetHashCode()
				// BELTARO CUSTOM_GET_HASH_CODE_IN_3_START
				// BELTARO CUSTOM_GET_HASH_CODE_IN_3_END
			;
			// BELTARO HERANCA_GET_HASH_CODE_AFTER_CONDITION_END
        }
        // BELTARO EQUALS_AND_GETHASHCODE_END

        #region IForeignKeyProperties implementation

            // BELTARO PROPERTIES_REQUIRING_VALIDATION_BEGIN
            List<PropertiesRequiringValidation> IForeignKeyProperties.PropertiesRequiringValidation { get; set; }
            // BELTARO PROPERTIES_REQUIRING_VALIDATION_END

        #endregion IForeignKeyProperties implementation
    }

    [ExcludeFromCodeCoverage]    
    public partial class MidCadastroUrlChangeSet
    {
        // BELTARO CHANGESET_ADDED_SINGLE_BEGIN
        public List<MidCadastroUrl> AddedMidCadastroUrl { get; set; }        
        // BELTARO CHANGESET_ADDED_SINGLE_END

        // BELTARO CHANGESET_CHANGED_SINGLE_BEGIN
        public List<MidCadastroUrl> ChangedMidCadastroUrl { get; set; }        
        // BELTARO CHANGESET_CHANGED_SINGLE_END

        // BELTARO CHANGESET_REMOVED_SINGLE_BEGIN
        public List<MidCadastroUrl> RemovedMidCadastroUrl { get; set; }        
        // BELTARO CHANGESET_REMOVED_SINGLE_END

        // BELTARO CUSTOM_CHANGESET_SINGLE_VAR_START
        // BELTARO CUSTOM_CHANGESET_SINGLE_VAR_END

        public MidCadastroUrlChangeSet Add(MidCadastroUrl item)
        { 
            // Same fluent, null-tolerant pattern as MidUrlChangeSet.Add: a null item is ignored
            // and this instance is returned.
            if (ObjectExtension.IsNull(item))
                return this;           
                       
            this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Insert));    				
            return this;
        }

        public MidCadastroUrlChangeSet Update(MidCadastroUrl item)
        { 
            if (ObjectExtension.IsNull(item))
                return this;            
                       
            // Current and original are the same object for a single update.
            this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, item, DomainOperation.Update));    			
            return this;
        }

        public MidCadastroUrlChangeSet Remove(MidCadastroUrl item)
        { 
            if (ObjectExtension.IsNull(item))
                return this;            
                        
            this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, item, DomainOperation.Delete));    			
            return this;
        }

        public MidCadastroUrlChangeSet AddRange(IEnumerable<MidCadastroUrl> items)
        {
            if (ObjectExtension.IsNull(items))
                return this;            
                      
            foreach (var item in items)
            {   
                // As in MidUrlChangeSet, range methods check only the sequence for null and give
                // every entry id 0.
                this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Insert));    			  
            }	   			
            return this;
        }

        public MidCadastroUrlChangeSet UpdateRange(IEnumerable<MidCadastroUrl> items)
        {
            if (ObjectExtension.IsNull(items))
                return this;
                        
            foreach (var item in items)
            {               
                // Range updates carry a null original, unlike the single Update.
                this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Update));    			   
            }	   			
            return this;
        }

        public MidCadastroUrlChangeSet RemoveRange(IEnumerable<MidCadastroUrl> items)
        {
            if (ObjectExtension.IsNull(items))
                return this;
                        
            foreach (var item in items)
            {                
                this.ChangeSetEntries.Add(new ChangeSetEntry(0, item, null, DomainOperation.Delete));    			   
            }	   			
            return this;
        }

        public MidCadastroUrlChangeSet Combine(MidCadastroUrlChangeSet changeSet)
        {
            // Null or empty input leaves the set unchanged; otherwise the entries are shared by
            // reference with the source set.
            if (ObjectExtension.IsNull(changeSet) || ObjectExtension.IsNull(changeSet.ChangeSetEntries) || (changeSet.ChangeSetEntries.Count == 0))
                return this;
                                    
            this.ChangeSetEntries.AddRange(changeSet.ChangeSetEntries);	   			
            return this;
        }
    }

    [ExcludeFromCodeCoverage]    
    public partial class MID_CADASTRO_URL : IObjectWithChangeTracker, INotifyPropertyChanged
    {		
        // BELTARO KEY_BEGIN
        public object[] GetKeys()
        {
            // The composite key is ordered IdUrl then IdCadastro; code that compares keys by
            // position relies on this order.
            return new object[] {IdUrl, IdCadastro};
        }
	  // BELTARO KEY_END
	}
}

#pragma warning restore 1591
