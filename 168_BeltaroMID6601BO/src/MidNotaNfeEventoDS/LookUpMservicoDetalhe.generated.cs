namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Description: Look Up MID_SERVICO_DETALHE.
    /// Primary Key: IDSERVICODETALHE.
    /// Timestamp field: .
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_SERVICO_DETALHE];DisplayName[Detalhe do Serviço];Height[0];Width[0];Entities[MID_SERVICO_DETALHE:IdServicoDetalhe];EdmEntityName[MID_SERVICO_DETALHE]")]
    public partial class LookUpMservicoDetalhe
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// Called when the datamodel of this instance is in the process of initializing.
        /// </summary>
        partial void OnInitialized();
        #endregion

        /// <summary>
        /// Runs the partial OnInitialized hook, so a partial file that implements it can set up
        /// defaults before any property is assigned; with no implementation the call is removed.
        /// </summary>
        public LookUpMservicoDetalhe()
        {
            this.OnInitialized();
        }

        /// <summary>
        /// Left null until set; StringLength(90) is validated by data annotations, not by this
        /// setter.
        /// </summary>
        private string _DescrServicoTipo;

        /// <summary>
        /// Description: The field DescrServicoTipo (Descr Servico Tipo).
        /// Primary Key: False.
        /// Display in Grid: True.
        /// Nullable: True.
        /// Default Value: .
        /// </summary>
        [DataMember()]
        [Display(Name = @"Descr Servico Tipo", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [Editable(true)]
        [StringLength(90)]
        [XmlAttribute()]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }

            set
            {
                // Ordinal string comparison; assigning an equal value is a no-op. Null is allowed,
                // matching the nullable column.
                if (this._DescrServicoTipo != value)
                {
                    this._DescrServicoTipo = value;
                }
            }
        }

        /// <summary>
        /// Key of the lookup. An unset instance has key 0, so two unset rows share the same
        /// identity.
        /// </summary>
        private int _IdServicoDetalhe = default(int);

        /// <summary>
        /// Description: The field IdServicoDetalhe (Id Servico Detalhe).
        /// Primary Key: True.
        /// Display in Grid: True.
        /// Nullable: False.
        /// Default Value: .
        /// </summary>
        [Editable(true)]
        [Key()]
        [DataMember()]
        [Display(Name = @"Id Servico Detalhe", Description = @"", Order = 1, GroupName = @"", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [XmlAttribute()]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }

            set
            {
                if (this._IdServicoDetalhe != value)
                {
                    this._IdServicoDetalhe = value;
                }
            }
        }

        /// <summary>
        /// A byte holds only 0 to 255, and the value defaults to 0 when the column is null, because
        /// the field is a non-nullable byte.
        /// </summary>
        private byte _LxGrupoServico;

        /// <summary>
        /// Description: The field LxGrupoServico (Lx Grupo Servico).
        /// Primary Key: False.
        /// Display in Grid: True.
        /// Nullable: True.
        /// Default Value: .
        /// </summary>
        [DataMember()]
        [Display(Name = @"Lx Grupo Servico", Description = @"", Order = 2, GroupName = @"", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [Editable(true)]
        [XmlAttribute()]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }

            set
            {
                if (this._LxGrupoServico != value)
                {
                    this._LxGrupoServico = value;
                }
            }
        }
    }
}
