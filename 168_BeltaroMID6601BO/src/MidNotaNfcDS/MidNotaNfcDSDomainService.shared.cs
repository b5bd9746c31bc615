namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Remoting.Contexts;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.TCS0101.BO;
	using Beltaro.MID6601.BO.MidNotaNfcLogDS;
	using Beltaro.MID6601.BO.MidNotaNfcEventoDS;
	using Beltaro.MID6601.BO.MidNotaLoteDS;

    #region MidNotaNfc

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/ee707341(v=vs.91).aspx
    /// </summary>
    [Serializable]
    
    public partial class MidNotaNfc
    {
    }

    #endregion

    #region MidNotaNfcAux

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/ee707341(v=vs.91).aspx
    /// </summary>
    
    public partial class MidNotaNfcAux
    {
    }

    #endregion
}
