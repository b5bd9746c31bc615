using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.AppConfigManager.BV.SelfHost
{
    #region SetupConfig
    /// <summary>
    /// Setup of the configuration manager, as the SelfHost service publishes it (key IdSetupConfig).
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "SetupConfig.IdSetupConfig", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "SetupConfig")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConfigManager.BV.SelfHost.SetupConfig")]
    public class SetupConfig
    {
        private Int32 _IdSetupConfig;

        /// <summary>
        /// Returns a one-item list holding this object itself, since it has no child entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name = "IdSetupConfig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Int32 IdSetupConfig { get { return _IdSetupConfig; } set { _IdSetupConfig = value; } }
    }
    #endregion
}
