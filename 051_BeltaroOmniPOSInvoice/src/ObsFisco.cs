namespace Beltaro.OmniPOS.Invoice
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A fiscal observation field with its text.
    /// </summary>
    [DataContract]
    public class ObsFisco : BindableBase
    {
        /// <summary>
        /// Each of the two fields is left out of the serialized output while it is null, because
        /// EmitDefaultValue is false.
        /// </summary>
        private string _xCampo;

        /// <summary>Gets or sets the x campo.</summary>
        /// <value>The x campo.</value>
        [DataMember(EmitDefaultValue = false)]
        public string xCampo
        {
            get { return _xCampo; }
            set { this.SetProperty(ref _xCampo, value); }
        }

        private string _xTexto;
        /// <summary>Gets or sets the x texto.</summary>
        /// <value>The x texto.</value>
        [DataMember(EmitDefaultValue = false)]
        public string xTexto
        {
            get
            {
                return _xTexto;
            }

            set
            {
                this.SetProperty(ref _xTexto, value);
            }
        }
    }
}
