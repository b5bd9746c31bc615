namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Conteúdo enviado por POST à API.
    /// </summary>
    [DataContract(IsReference = false, Name = "PostObject")]
    [Serializable]
    public class PostObject
    {
        #region Structure

        private string _Content;

        #endregion

        #region Properties

        [DataMember(Name = "Content", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public string Content
        {
            get
            {
                if (this._Content.IsNullOrEmpty())
                {
                    this._Content = string.Empty;
                }
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }

        #endregion
    }
}
