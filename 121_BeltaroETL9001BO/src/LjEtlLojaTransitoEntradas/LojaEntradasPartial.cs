namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	using System.ServiceModel.DomainServices.Server;
	public partial class LojaEntradas
	{
		#region Basic Methods
		
    	#endregion
	}
}
