/*
 * Declares the domain service over the Omni_Stage_ERP context with no members of its own here, and
 * extends three search criteria classes, two of them left empty. CadastroCliForCriteria gains date
 * properties; the nullable ones default to null when unset, while the non-nullable ones hold
 * DateTime.MinValue.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais 
{
	public partial class BeltaroOmniFiliaisDomainService : DbDomainService<Omni_Stage_ERP>
    {	
    }
	
	public partial class CadastroCliForCriteria
	{
        public DateTime Cadastramento_Date { get; set; }
        public DateTime? Aniversario_Date { get; set; }
        public DateTime? VencimentoPassweb_Date { get; set; }
        public DateTime Inativo_Start { get; set; }
        public DateTime Inativo_End { get; set; }
	}
	
	public partial class AlmoxarifadoDepositoCriteria
	{
        
	}
	
	public partial class AlmoxarifadoDepositoProdutosCriteria
	{
        
	}
}
