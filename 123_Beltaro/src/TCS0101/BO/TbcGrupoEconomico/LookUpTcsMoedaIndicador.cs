/*
 * Represents one TCS_MOEDA_INDICADOR row for look-up use on the client, pairing a short key with a
 * currency name of up to 25 characters. Both setters skip unchanged values and otherwise raise the
 * changing notice, validate, store and raise the changed notice in that order. GetIdentity exposes
 * the key so instances of the same row can be matched.
 */
namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Class generated for the TCS_MOEDA_INDICADOR table.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TbcGrupoEconomico")]
    [FunctionalPoint(@"ClassDescription[Look Up TCS_MOEDA_INDICADOR];DisplayName[Look Up TCS_MOEDA_INDICADOR];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    public sealed class LookUpTcsMoedaIndicador : Entity
    {
        /// <summary>
        /// Key value; being a short, it stays within -32768 to 32767, and it is what GetIdentity
        /// returns.
        /// </summary>
        private short _idMoedaIndicador;

        private string _nomeMoeda;

        /// <summary>
        /// Initializes a new instance of the LookUpTcsMoedaIndicador class.
        /// </summary>
        public LookUpTcsMoedaIndicador()
        {
        }

        /// <summary>
        /// Gets or sets the 'IdMoedaIndicador' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false, Name="Id Moeda Indicador", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public short IdMoedaIndicador
        {
            get
            {
                return this._idMoedaIndicador;
            }
            set
            {
                // An equal key is ignored, so re-assigning the same number raises no notifications
                // and runs no validation.
                if ((this._idMoedaIndicador != value))
                {
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this.ValidateProperty("IdMoedaIndicador", value);
                    this._idMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NomeMoeda' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Moeda", Order=1)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        [StringLength(25)]
        [XmlAttribute()]
        public string NomeMoeda
        {
            get
            {
                return this._nomeMoeda;
            }
            set
            {
                if ((this._nomeMoeda != value))
                {
                    this.RaiseDataMemberChanging("NomeMoeda");
                    // Checks the incoming name against the declared length rule before storing it:
                    // a 25-character name passes, a 26-character one fails, and a null name is not
                    // rejected by a length rule.
                    this.ValidateProperty("NomeMoeda", value);
                    this._nomeMoeda = value;
                    this.RaiseDataMemberChanged("NomeMoeda");
                }
            }
        }

        /// <summary>
        /// Gets the object's identity value.
        /// </summary>
        /// <returns>
        /// The identity value.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the short key boxed as an object, so instances holding the same
            // IdMoedaIndicador share one identity whatever their NomeMoeda.
            return this._idMoedaIndicador;
        }
    }
}
