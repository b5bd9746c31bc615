#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;


    // Implementation of the 'DadosPdvDSDomainService' DomainService
    [EnableClientAccess()]
    [DadosPdvDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        [Delete()]
        [refNFPDeleteCustomAuthorization]
        [refNFPDeleteCustomAuthorizationAuto]
        public void DeleterefNFP(refNFP entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleterefNFP"))
			{
				var ValidacaoCustomAuthorizationResult = new refNFPDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [refECFUpdateCustomAuthorization]
        [refECFUpdateCustomAuthorizationAuto]
        public void UpdaterefECF(refECF entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdaterefECF"))
			{
				var ValidacaoCustomAuthorizationResult = new refECFUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [refECFInsertCustomAuthorization]
        [refECFInsertCustomAuthorizationAuto]
        public void InsertrefECF(refECF entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertrefECF"))
			{
				var ValidacaoCustomAuthorizationResult = new refECFInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [refECFDeleteCustomAuthorization]
        [refECFDeleteCustomAuthorizationAuto]
        public void DeleterefECF(refECF entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleterefECF"))
			{
				var ValidacaoCustomAuthorizationResult = new refECFDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [DadosVeicTranspUpdateCustomAuthorization]
        [DadosVeicTranspUpdateCustomAuthorizationAuto]
        public void UpdateDadosVeicTransp(DadosVeicTransp entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosVeicTransp"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosVeicTranspUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [DadosVeicTranspInsertCustomAuthorization]
        [DadosVeicTranspInsertCustomAuthorizationAuto]
        public void InsertDadosVeicTransp(DadosVeicTransp entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosVeicTransp"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosVeicTranspInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [DadosVeicTranspDeleteCustomAuthorization]
        [DadosVeicTranspDeleteCustomAuthorizationAuto]
        public void DeleteDadosVeicTransp(DadosVeicTransp entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosVeicTransp"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosVeicTranspDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [reboqueUpdateCustomAuthorization]
        [reboqueUpdateCustomAuthorizationAuto]
        public void Updatereboque(reboque entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Updatereboque"))
			{
				var ValidacaoCustomAuthorizationResult = new reboqueUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [reboqueInsertCustomAuthorization]
        [reboqueInsertCustomAuthorizationAuto]
        public void Insertreboque(reboque entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Insertreboque"))
			{
				var ValidacaoCustomAuthorizationResult = new reboqueInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [reboqueDeleteCustomAuthorization]
        [reboqueDeleteCustomAuthorizationAuto]
        public void Deletereboque(reboque entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Deletereboque"))
			{
				var ValidacaoCustomAuthorizationResult = new reboqueDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [DadosRetTranspUpdateCustomAuthorization]
        [DadosRetTranspUpdateCustomAuthorizationAuto]
        public void UpdateDadosRetTransp(DadosRetTransp entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosRetTransp"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosRetTranspUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [DadosRetTranspInsertCustomAuthorization]
        [DadosRetTranspInsertCustomAuthorizationAuto]
        public void InsertDadosRetTransp(DadosRetTransp entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosRetTransp"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosRetTranspInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [DadosRetTranspDeleteCustomAuthorization]
        [DadosRetTranspDeleteCustomAuthorizationAuto]
        public void DeleteDadosRetTransp(DadosRetTransp entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosRetTransp"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosRetTranspDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [volUpdateCustomAuthorization]
        [volUpdateCustomAuthorizationAuto]
        public void Updatevol(vol entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Updatevol"))
			{
				var ValidacaoCustomAuthorizationResult = new volUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [volInsertCustomAuthorization]
        [volInsertCustomAuthorizationAuto]
        public void Insertvol(vol entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Insertvol"))
			{
				var ValidacaoCustomAuthorizationResult = new volInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [volDeleteCustomAuthorization]
        [volDeleteCustomAuthorizationAuto]
        public void Deletevol(vol entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Deletevol"))
			{
				var ValidacaoCustomAuthorizationResult = new volDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [lacresUpdateCustomAuthorization]
        [lacresUpdateCustomAuthorizationAuto]
        public void Updatelacres(lacres entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Updatelacres"))
			{
				var ValidacaoCustomAuthorizationResult = new lacresUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [lacresInsertCustomAuthorization]
        [lacresInsertCustomAuthorizationAuto]
        public void Insertlacres(lacres entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Insertlacres"))
			{
				var ValidacaoCustomAuthorizationResult = new lacresInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [lacresDeleteCustomAuthorization]
        [lacresDeleteCustomAuthorizationAuto]
        public void Deletelacres(lacres entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Deletelacres"))
			{
				var ValidacaoCustomAuthorizationResult = new lacresDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [DadosFatUpdateCustomAuthorization]
        [DadosFatUpdateCustomAuthorizationAuto]
        public void UpdateDadosFat(DadosFat entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosFat"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosFatUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [DadosFatInsertCustomAuthorization]
        [DadosFatInsertCustomAuthorizationAuto]
        public void InsertDadosFat(DadosFat entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosFat"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosFatInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [DadosFatDeleteCustomAuthorization]
        [DadosFatDeleteCustomAuthorizationAuto]
        public void DeleteDadosFat(DadosFat entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosFat"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosFatDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [dupUpdateCustomAuthorization]
        [dupUpdateCustomAuthorizationAuto]
        public void Updatedup(dup entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Updatedup"))
			{
				var ValidacaoCustomAuthorizationResult = new dupUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [dupInsertCustomAuthorization]
        [dupInsertCustomAuthorizationAuto]
        public void Insertdup(dup entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Insertdup"))
			{
				var ValidacaoCustomAuthorizationResult = new dupInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [dupDeleteCustomAuthorization]
        [dupDeleteCustomAuthorizationAuto]
        public void Deletedup(dup entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "Deletedup"))
			{
				var ValidacaoCustomAuthorizationResult = new dupDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [RastroUpdateCustomAuthorization]
        [RastroUpdateCustomAuthorizationAuto]
        public void UpdateRastro(Rastro entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateRastro"))
			{
				var ValidacaoCustomAuthorizationResult = new RastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [RastroInsertCustomAuthorization]
        [RastroInsertCustomAuthorizationAuto]
        public void InsertRastro(Rastro entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertRastro"))
			{
				var ValidacaoCustomAuthorizationResult = new RastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [RastroDeleteCustomAuthorization]
        [RastroDeleteCustomAuthorizationAuto]
        public void DeleteRastro(Rastro entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteRastro"))
			{
				var ValidacaoCustomAuthorizationResult = new RastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [DadosAgendamentoDownloadXMLUpdateCustomAuthorization]
        [DadosAgendamentoDownloadXMLUpdateCustomAuthorizationAuto]
        public void UpdateDadosAgendamentoDownloadXML(DadosAgendamentoDownloadXML entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosAgendamentoDownloadXML"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosAgendamentoDownloadXMLUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [DadosAgendamentoDownloadXMLInsertCustomAuthorization]
        [DadosAgendamentoDownloadXMLInsertCustomAuthorizationAuto]
        public void InsertDadosAgendamentoDownloadXML(DadosAgendamentoDownloadXML entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosAgendamentoDownloadXML"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosAgendamentoDownloadXMLInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [DadosAgendamentoDownloadXMLDeleteCustomAuthorization]
        [DadosAgendamentoDownloadXMLDeleteCustomAuthorizationAuto]
        public void DeleteDadosAgendamentoDownloadXML(DadosAgendamentoDownloadXML entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosAgendamentoDownloadXML"))
			{
				var ValidacaoCustomAuthorizationResult = new DadosAgendamentoDownloadXMLDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [ConsultaDestinacaoUpdateCustomAuthorization]
        [ConsultaDestinacaoUpdateCustomAuthorizationAuto]
        public void UpdateConsultaDestinacao(ConsultaDestinacao entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConsultaDestinacao"))
			{
				var ValidacaoCustomAuthorizationResult = new ConsultaDestinacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [ConsultaDestinacaoInsertCustomAuthorization]
        [ConsultaDestinacaoInsertCustomAuthorizationAuto]
        public void InsertConsultaDestinacao(ConsultaDestinacao entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConsultaDestinacao"))
			{
				var ValidacaoCustomAuthorizationResult = new ConsultaDestinacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Delete()]
        [ConsultaDestinacaoDeleteCustomAuthorization]
        [ConsultaDestinacaoDeleteCustomAuthorizationAuto]
        public void DeleteConsultaDestinacao(ConsultaDestinacao entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConsultaDestinacao"))
			{
				var ValidacaoCustomAuthorizationResult = new ConsultaDestinacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Update()]
        [CabecalhoChavesDestinacaoUpdateCustomAuthorization]
        [CabecalhoChavesDestinacaoUpdateCustomAuthorizationAuto]
        public void UpdateCabecalhoChavesDestinacao(CabecalhoChavesDestinacao entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateCabecalhoChavesDestinacao"))
			{
				var ValidacaoCustomAuthorizationResult = new CabecalhoChavesDestinacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }

        [Insert()]
        [CabecalhoChavesDestinacaoInsertCustomAuthorization]
        [CabecalhoChavesDestinacaoInsertCustomAuthorizationAuto]
        public void InsertCabecalhoChavesDestinacao(CabecalhoChavesDestinacao entity)
        {
		   if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertCabecalhoChavesDestinacao"))
			{
				var ValidacaoCustomAuthorizationResult = new CabecalhoChavesDestinacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (ValidacaoCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(ValidacaoCustomAuthorizationResult.ErrorMessage);
			}
        }
    }
}

#pragma warning restore 1591
