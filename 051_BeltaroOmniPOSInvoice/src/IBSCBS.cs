namespace Beltaro.OmniPOS.Invoice
{
    using System.Runtime.Serialization;

    /// <summary>
    /// IBS/CBS Data contract
    /// </summary>
    [DataContract]
    public class IBSCBS
    {
        /// <summary>Gets or sets the CST.</summary>
        /// <value>The CST.</value>
        [DataMember(EmitDefaultValue = false)]
        public string CST { get; set; }

        /// <summary>Gets or sets the c class trib.</summary>
        /// <value>The c class trib.</value>
        [DataMember(EmitDefaultValue = false)]
        public string cClassTrib { get; set; }

        /// <summary>Gets or sets the g IBS CBS.</summary>
        /// <value>The g IBS CBS.</value>
        [DataMember(EmitDefaultValue = false)]
        public GIBSCBS gIBSCBS { get; set; }

    }



    /// <summary>
    /// GIBSCBS Data contract
    /// </summary>
    [DataContract]
    public class GIBSCBS
    {
        /// <summary>Gets or sets the v bc.</summary>
        /// <value>The v bc.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC { get; set; }

        /// <summary>Gets or sets the v IBS.</summary>
        /// <value>The v IBS.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vIBS { get; set; }

        /// <summary>Gets or sets the g IBSUF.</summary>
        /// <value>The g IBSUF.</value>
        [DataMember(EmitDefaultValue = false)]
        public GIBSUF gIBSUF { get; set; }

        /// <summary>Gets or sets the g IBS mun.</summary>
        /// <value>The g IBS mun.</value>
        [DataMember(EmitDefaultValue = false)]
        public GIBSMun gIBSMun { get; set; }

        /// <summary>Gets or sets the g CBS.</summary>
        /// <value>The g CBS.</value>
        [DataMember(EmitDefaultValue = false)]
        public GCBS gCBS { get; set; }

    }

    /// <summary>
    /// GIBSUF Data contract
    /// </summary>
    [DataContract]
    public class GIBSUF
    {
        /// <summary>Gets or sets the p IBSUF.</summary>
        /// <value>The p IBSUF.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? pIBSUF { get; set; }

        /// <summary>Gets or sets the v IBSUF.</summary>
        /// <value>The v IBSUF.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vIBSUF { get; set; }

        /// <summary>Gets or sets the g red.</summary>
        /// <value>The g red.</value>
        [DataMember(EmitDefaultValue = false)]
        public GRed gRed { get; set; }

    }

    /// <summary>
    /// GIBSMun Data contract
    /// </summary>
    [DataContract]
    public class GIBSMun
    {
        /// <summary>Gets or sets the p IBS mun.</summary>
        /// <value>The p IBS mun.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? pIBSMun { get; set; }

        /// <summary>Gets or sets the v IBS mun.</summary>
        /// <value>The v IBS mun.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vIBSMun { get; set; }

        /// <summary>Gets or sets the g red.</summary>
        /// <value>The g red.</value>
        [DataMember(EmitDefaultValue = false)]
        public GRed gRed { get; set; }


    }

    /// <summary>
    /// GCBS Data contract
    /// </summary>
    [DataContract]
    public class GCBS
    {
        /// <summary>Gets or sets the p CBS.</summary>
        /// <value>The p CBS.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? pCBS { get; set; }

        /// <summary>Gets or sets the v CBS.</summary>
        /// <value>The v CBS.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vCBS { get; set; }

        /// <summary>Gets or sets the g red.</summary>
        /// <value>The g red.</value>
        [DataMember(EmitDefaultValue = false)]
        public GRed gRed { get; set; }

    }

    /// <summary>
    /// GRed Data contract
    /// </summary>
    [DataContract]
    public class GRed
    {
        /// <summary>Gets or sets the p red aliq.</summary>
        /// <value>The p red aliq.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? pRedAliq { get; set; }

        /// <summary>Gets or sets the p aliq efet.</summary>
        /// <value>The p aliq efet.</value>
        [DataMember(EmitDefaultValue = false)]
        public decimal? pAliqEfet { get; set; }

    }
}
