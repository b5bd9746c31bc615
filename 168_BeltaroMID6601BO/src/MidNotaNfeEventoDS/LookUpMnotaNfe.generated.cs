namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Description: Look Up MID_NOTA_NFE.
    /// Primary Key: IDNOTA.
    /// Timestamp field: .
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_NOTA_NFE];DisplayName[Look Up MID_NOTA_NFE];Height[0];Width[0];Entities[MID_NOTA_NFE:IdNota];EdmEntityName[MID_NOTA_NFE]")]
    public partial class LookUpMnotaNfe
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// Called when the datamodel of this instance is in the process of initializing.
        /// </summary>
        partial void OnInitialized();
        #endregion

        /// <summary>
        /// Runs the partial OnInitialized hook before any property is set; an implementation in
        /// another partial file may assign defaults there.
        /// </summary>
        public LookUpMnotaNfe()
        {
            this.OnInitialized();
        }

        /// <summary>
        /// Key of the lookup. It stays 0 until set, so an instance with no value assigned cannot be
        /// told apart from a real row with id 0.
        /// </summary>
        private int _IdNota = default(int);

        /// <summary>
        /// Description: The field IdNota (Id Nota).
        /// Primary Key: True.
        /// Display in Grid: True.
        /// Nullable: False.
        /// Default Value: .
        /// </summary>
        [Editable(true)]
        [Key()]
        [DataMember()]
        [Display(Name = @"Id Nota", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_NFE.ID_NOTA]")]
        [XmlAttribute()]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }

            set
            {
                // The backing field is written only when the value changes. No change notification
                // is raised either way.
                if (this._IdNota != value)
                {
                    this._IdNota = value;
                }
            }
        }
    }
}
