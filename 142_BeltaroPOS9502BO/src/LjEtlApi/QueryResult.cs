namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Resultado de uma consulta da loja: sucesso, mensagem de erro e os arquivos ou os tipos de ETL encontrados.
    /// </summary>
    [DataContract(IsReference = false, Name = "QueryResult")]
    [Serializable]
    public class QueryResult
    {
        #region Structure

        private int _Id;
        private bool _Resultado;
        private string _MensagemErro;
        private IEnumerable<QueryResultFiles> _QueryResultFilesList;
        private IEnumerable<QueryResultTypes> _QueryResultTypesList;

        #endregion

        #region Hierarchy

        /// <summary>
        /// The files and types of a result carry no key of the result (their Id is their own), so no entry of a
        /// change set can be tied to it: the hierarchy is left as it came. Returns false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        #endregion

        #region Properties

        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [DataMember(Name = "Resultado", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        [DataMember(Name = "QueryResultFilesList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlIgnore]
        public IEnumerable<QueryResultFiles> QueryResultFilesList
        {
            get { return this._QueryResultFilesList; }
            set { this._QueryResultFilesList = value; }
        }

        [DataMember(Name = "QueryResultTypesList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlIgnore]
        public IEnumerable<QueryResultTypes> QueryResultTypesList
        {
            get { return this._QueryResultTypesList; }
            set { this._QueryResultTypesList = value; }
        }

        #endregion
    }
}
