namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Retorno do processamento de um arquivo ETL na loja, com os itens de crítica do processo.
    /// </summary>
    [DataContract(IsReference = false, Name = "LjEtlLogStatus")]
    [Serializable]
    public class LjEtlLogStatus
    {
        #region Structure

        private string _CodigoCliente;
        private string _CodigoFilial;
        private int _CodigoRetorno;
        private int _IdEtlArquivo;
        private string _XmlArquivo;
        private short _IdEtlTipo;
        private List<LjEtlLogStatusItem> _LjEtlLogStatusItemList;

        #endregion

        #region Constructors

        public LjEtlLogStatus()
            : this(true)
        {
        }

        /// <summary>
        /// With setDefaults the item list starts empty; without it the list is left for the caller to set.
        /// </summary>
        public LjEtlLogStatus(bool setDefaults)
        {
            if (setDefaults)
            {
                this.LjEtlLogStatusItemList = new List<LjEtlLogStatusItem>();
            }
        }

        #endregion

        #region Hierarchy

        /// <summary>
        /// Ties to this status the items of the change set that came without associations and carry its file
        /// (IdEtlArquivo), when it has no items of its own. Returns true only when it added links.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool ret = false;
            var itemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlLogStatusItem && e.Associations == null && e.OriginalAssociations == null && ((LjEtlLogStatusItem)e.Entity).IdEtlArquivo == this.IdEtlArquivo).ToList();
            if (itemEntries.Count > 0 && (this.LjEtlLogStatusItemList == null || this.LjEtlLogStatusItemList.Count == 0))
            {
                this.LjEtlLogStatusItemList = itemEntries.Select(e => (LjEtlLogStatusItem)e.Entity).ToList();
                var myChanges = new List<int>();
                int myPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var entry in itemEntries)
                {
                    myChanges.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    entry.Associations = new Dictionary<string, int[]>();
                    entry.Associations.Add("LjEtlLogStatus", new int[] { myPosition });
                }
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LjEtlLogStatusItemList", myChanges.ToArray());
                ret = true;
            }
            return ret;
        }

        #endregion

        #region Properties

        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string CodigoCliente
        {
            get { return this._CodigoCliente; }
            set { this._CodigoCliente = value; }
        }

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set { this._CodigoFilial = value; }
        }

        [DataMember(Name = "CodigoRetorno", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int CodigoRetorno
        {
            get { return this._CodigoRetorno; }
            set { this._CodigoRetorno = value; }
        }

        [DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public int IdEtlArquivo
        {
            get { return this._IdEtlArquivo; }
            set { this._IdEtlArquivo = value; }
        }

        [DataMember(Name = "XmlArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string XmlArquivo
        {
            get { return this._XmlArquivo; }
            set { this._XmlArquivo = value; }
        }

        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public short IdEtlTipo
        {
            get { return this._IdEtlTipo; }
            set { this._IdEtlTipo = value; }
        }

        [DataMember(Name = "LjEtlLogStatusItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlIgnore]
        public List<LjEtlLogStatusItem> LjEtlLogStatusItemList
        {
            get { return this._LjEtlLogStatusItemList; }
            set { this._LjEtlLogStatusItemList = value; }
        }

        #endregion
    }
}
