/*
 * Nested data contracts for the IBS and CBS totals: IBSCBSTot holds the base value plus a gIBS and
 * a gCBS group, gIBS splits into a state (gIBSUF) and a municipal (gIBSMun) group, and those two
 * and gCBS may each carry deferral, tax-return and reduction groups. GDevTribTot and GRedTot are
 * shared by all three, while each has its own deferral type. Every member is a nullable decimal or
 * nested object marked EmitDefaultValue = false, so a null member or whole group is left out of
 * the output. These auto-properties do not go through SetProperty.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    #region IbsCbsTot
    // iBSCBSTot (Informações totais do IBS e da CBS)
    [DataContract]
    public class IBSCBSTot : BindableBase
    {
        // vBCIBSCBS
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vBCIBSCBS { get; set; }

        // gIBS (Grupo de totais do IBS)
        [DataMember(EmitDefaultValue = false)]
        public GIBSTot gIBS { get; set; }


        // gCBS (Grupo de totais do CBS)
        [DataMember(EmitDefaultValue = false)]
        public GCBSTot gCBS { get; set; }
    }


    // gIBS (Grupo de totais do IBS)
    [DataContract]
    public class GIBSTot : BindableBase
    {
        // gIBSUF
        [DataMember(EmitDefaultValue = false)]
        public GIBSUFTot gIBSUF { get; set; }

        // gIBSMun
        [DataMember(EmitDefaultValue = false)]
        public GIBSMunTot gIBSMun { get; set; }

        // vIBS
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vIBS { get; set; }

        // vCredPres
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vCredPres { get; set; }

        // vCredPresCondSus
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vCredPresCondSus { get; set; }

    }

    // gIBSUF
    [DataContract]
    public class GIBSUFTot : BindableBase
    {
        // pIBSUF
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pIBSUF { get; set; }

        // vIBSUF
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vIBSUF { get; set; }

        // vIBS
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vIBS { get; set; }

        // gDif
        [DataMember(EmitDefaultValue = false)]
        public GDifTot gDif { get; set; }

        // gDevTrib
        [DataMember(EmitDefaultValue = false)]
        public GDevTribTot gDevTrib { get; set; }

        // gRed
        [DataMember(EmitDefaultValue = false)]
        public GRedTot gRed { get; set; }
    }

    // gIBSMun
    [DataContract]
    public class GIBSMunTot : BindableBase
    {
        // pIBSMun
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pIBSMun { get; set; }

        // vIBSMun   
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vIBSMun { get; set; }

        // gDif  
        [DataMember(EmitDefaultValue = false)]
        public GDifMunTot gDif { get; set; }

        // gDevTrib
        [DataMember(EmitDefaultValue = false)]
        public GDevTribTot gDevTrib { get; set; }

        // gRed
        [DataMember(EmitDefaultValue = false)]
        public GRedTot gRed { get; set; }
    }



    // gCBS (Grupo de totais do CBS)
    [DataContract]
    public class GCBSTot : BindableBase
    {
        // pCBS (Alíquota da CBS)
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pCBS { get; set; }

        // vCBS (Valor do CBS)
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vCBS { get; set; }

        // gDif (Diferimento)
        [DataMember(EmitDefaultValue = false)]
        public GDifCBSTot gDif { get; set; }

        // gDevTrib (Devolução de tributos)
        [DataMember(EmitDefaultValue = false)]
        public GDevTribTot gDevTrib { get; set; }

        // gRed (Reduções)
        [DataMember(EmitDefaultValue = false)]
        public GRedTot gRed { get; set; }
    }

    // gDif
    [DataContract]
    public class GDifTot : BindableBase
    {
        /// <summary>
        /// pDif is nullable so only the fields that apply are sent: with EmitDefaultValue = false a
        /// null pDif is dropped from the output, while an explicit 0 is still serialized, because
        /// the default of Decimal? is null rather than zero.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pDif { get; set; }

        /// <summary>
        /// GDifTot, used under gIBSUF, has only pDif and vDif; the municipal and CBS deferral types
        /// also carry vCBSOp, so that field can only be sent under gIBSMun or gCBS.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vDif { get; set; }
    }

    // gDif
    [DataContract]
    public class GDifMunTot : BindableBase
    {
        // pDif  
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pDif { get; set; }

        // vCBSOp  
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vCBSOp { get; set; }

        // vDif
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vDif { get; set; }
    }

    // gDif
    [DataContract]
    public class GDifCBSTot : BindableBase
    {
        // pDif  
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pDif { get; set; }

        // vCBSOp  
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vCBSOp { get; set; }

        // vDif
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vDif { get; set; }
    }

    // gDevTrib
    [DataContract]
    public class GDevTribTot : BindableBase
    {
        // vDevTrib  
        [DataMember(EmitDefaultValue = false)]
        public Decimal? vDevTrib { get; set; }
    }

    // gRed
    [DataContract]
    public class GRedTot : BindableBase
    {
        // pRedAliq
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pRedAliq { get; set; }

        // pAliqEfet  
        [DataMember(EmitDefaultValue = false)]
        public Decimal? pAliqEfet { get; set; }
    }

    #endregion
}
