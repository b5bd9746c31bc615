namespace Beltaro.MID6600.BO.DadosPdvDS {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    public partial class DadosPdvDSDomainService : DomainService, global::Beltaro.Data.IDataServiceContext {
        
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [DadosPdvDS.DadosConsultaBilhetagemUpdateCustomAuthorization()]
        [DadosPdvDS.DadosConsultaBilhetagemUpdateCustomAuthorizationAuto()]
        public void UpdateDadosConsultaBilhetagem(DadosConsultaBilhetagem entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateDadosConsultaBilhetagem"))))) {
                AuthorizationResult result = new DadosConsultaBilhetagemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosPdvDS.DadosConsultaBilhetagemInsertCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [DadosPdvDS.DadosConsultaBilhetagemInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaBilhetagem(DadosConsultaBilhetagem entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertDadosConsultaBilhetagem"))))) {
                AuthorizationResult result = new DadosConsultaBilhetagemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosPdvDS.DadosConsultaBilhetagemDeleteCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [DadosPdvDS.DadosConsultaBilhetagemDeleteCustomAuthorizationAuto()]
        public void DeleteDadosConsultaBilhetagem(DadosConsultaBilhetagem entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteDadosConsultaBilhetagem"))))) {
                AuthorizationResult result = new DadosConsultaBilhetagemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [DadosPdvDS.DadosRetornoBilhetagemUpdateCustomAuthorization()]
        [DadosPdvDS.DadosRetornoBilhetagemUpdateCustomAuthorizationAuto()]
        public void UpdateDadosRetornoBilhetagem(DadosRetornoBilhetagem entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateDadosRetornoBilhetagem"))))) {
                AuthorizationResult result = new DadosRetornoBilhetagemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosPdvDS.DadosRetornoBilhetagemInsertCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [DadosPdvDS.DadosRetornoBilhetagemInsertCustomAuthorizationAuto()]
        public void InsertDadosRetornoBilhetagem(DadosRetornoBilhetagem entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertDadosRetornoBilhetagem"))))) {
                AuthorizationResult result = new DadosRetornoBilhetagemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [DadosPdvDS.DadosRetornoBilhetagemDeleteCustomAuthorization()]
        [DadosPdvDS.DadosRetornoBilhetagemDeleteCustomAuthorizationAuto()]
        public void DeleteDadosRetornoBilhetagem(DadosRetornoBilhetagem entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteDadosRetornoBilhetagem"))))) {
                AuthorizationResult result = new DadosRetornoBilhetagemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [ObsFiscoDetUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [ObsFiscoDetUpdateCustomAuthorization()]
        public void UpdateObsFiscoDet(ObsFiscoDet entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateObsFiscoDet"))))) {
                AuthorizationResult result = new ObsFiscoDetUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [ObsFiscoDetInsertCustomAuthorizationAuto()]
        [ObsFiscoDetInsertCustomAuthorization()]
        public void InsertObsFiscoDet(ObsFiscoDet entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertObsFiscoDet"))))) {
                AuthorizationResult result = new ObsFiscoDetInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [ObsFiscoDetDeleteCustomAuthorization()]
        [ObsFiscoDetDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteObsFiscoDet(ObsFiscoDet entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteObsFiscoDet"))))) {
                AuthorizationResult result = new ObsFiscoDetDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosConsultaNFUpdateCustomAuthorizationAuto()]
        [DadosConsultaNFUpdateCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateDadosConsultaNF(DadosConsultaNF entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateDadosConsultaNF"))))) {
                AuthorizationResult result = new DadosConsultaNFUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [DadosConsultaNFInsertCustomAuthorization()]
        [DadosConsultaNFInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaNF(DadosConsultaNF entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertDadosConsultaNF"))))) {
                AuthorizationResult result = new DadosConsultaNFInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosConsultaNFDeleteCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [DadosConsultaNFDeleteCustomAuthorizationAuto()]
        public void DeleteDadosConsultaNF(DadosConsultaNF entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteDadosConsultaNF"))))) {
                AuthorizationResult result = new DadosConsultaNFDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosPdvDS.DadosConsultaProcessoIncompletoUpdateCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [DadosPdvDS.DadosConsultaProcessoIncompletoUpdateCustomAuthorizationAuto()]
        public void UpdateDadosConsultaProcessoIncompleto(DadosConsultaProcessoIncompleto entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateDadosConsultaProcessoIncompleto"))))) {
                AuthorizationResult result = new DadosConsultaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [DadosConsultaProcessoIncompletoInsertCustomAuthorization()]
        [DadosConsultaProcessoIncompletoInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaProcessoIncompleto(DadosConsultaProcessoIncompleto entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertDadosConsultaProcessoIncompleto"))))) {
                AuthorizationResult result = new DadosConsultaProcessoIncompletoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [DadosConsultaProcessoIncompletoDeleteCustomAuthorizationAuto()]
        [DadosConsultaProcessoIncompletoDeleteCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteDadosConsultaProcessoIncompleto(DadosConsultaProcessoIncompleto entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteDadosConsultaProcessoIncompleto"))))) {
                AuthorizationResult result = new DadosConsultaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [FiltroConsultaProcessoIncompletoUpdateCustomAuthorizationAuto()]
        [FiltroConsultaProcessoIncompletoUpdateCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateFiltroConsultaProcessoIncompleto(FiltroConsultaProcessoIncompleto entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateFiltroConsultaProcessoIncompleto"))))) {
                AuthorizationResult result = new FiltroConsultaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [FiltroConsultaProcessoIncompletoInsertCustomAuthorization()]
        [FiltroConsultaProcessoIncompletoInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertFiltroConsultaProcessoIncompleto(FiltroConsultaProcessoIncompleto entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertFiltroConsultaProcessoIncompleto"))))) {
                AuthorizationResult result = new FiltroConsultaProcessoIncompletoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [FiltroConsultaProcessoIncompletoDeleteCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [FiltroConsultaProcessoIncompletoDeleteCustomAuthorizationAuto()]
        public void DeleteFiltroConsultaProcessoIncompleto(FiltroConsultaProcessoIncompleto entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteFiltroConsultaProcessoIncompleto"))))) {
                AuthorizationResult result = new FiltroConsultaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [jsonUpdateCustomAuthorization()]
        [jsonUpdateCustomAuthorizationAuto()]
        public void Updatejson(json entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "Updatejson"))))) {
                AuthorizationResult result = new jsonUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [jsonInsertCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [jsonInsertCustomAuthorizationAuto()]
        public void Insertjson(json entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "Insertjson"))))) {
                AuthorizationResult result = new jsonInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [jsonDeleteCustomAuthorization()]
        [jsonDeleteCustomAuthorizationAuto()]
        public void Deletejson(json entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "Deletejson"))))) {
                AuthorizationResult result = new jsonDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [Retorno_SATUpdateCustomAuthorizationAuto()]
        [Retorno_SATUpdateCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateRetorno_SAT(Retorno_SAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateRetorno_SAT"))))) {
                AuthorizationResult result = new Retorno_SATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [Retorno_SATInsertCustomAuthorizationAuto()]
        [Retorno_SATInsertCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertRetorno_SAT(Retorno_SAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertRetorno_SAT"))))) {
                AuthorizationResult result = new Retorno_SATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [Retorno_SATDeleteCustomAuthorizationAuto()]
        [Retorno_SATDeleteCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteRetorno_SAT(Retorno_SAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteRetorno_SAT"))))) {
                AuthorizationResult result = new Retorno_SATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [RetornoJSONConcentradorSATUpdateCustomAuthorization()]
        [RetornoJSONConcentradorSATUpdateCustomAuthorizationAuto()]
        public void UpdateRetornoJSONConcentradorSAT(RetornoJSONConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateRetornoJSONConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoJSONConcentradorSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [RetornoJSONConcentradorSATInsertCustomAuthorizationAuto()]
        [RetornoJSONConcentradorSATInsertCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertRetornoJSONConcentradorSAT(RetornoJSONConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertRetornoJSONConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoJSONConcentradorSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [RetornoJSONConcentradorSATDeleteCustomAuthorization()]
        [RetornoJSONConcentradorSATDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteRetornoJSONConcentradorSAT(RetornoJSONConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteRetornoJSONConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoJSONConcentradorSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [RetornoSATConcentradorSATUpdateCustomAuthorization()]
        [RetornoSATConcentradorSATUpdateCustomAuthorizationAuto()]
        public void UpdateRetornoSATConcentradorSAT(RetornoSATConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateRetornoSATConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoSATConcentradorSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [RetornoSATConcentradorSATInsertCustomAuthorizationAuto()]
        [RetornoSATConcentradorSATInsertCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertRetornoSATConcentradorSAT(RetornoSATConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertRetornoSATConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoSATConcentradorSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [RetornoSATConcentradorSATDeleteCustomAuthorization()]
        [RetornoSATConcentradorSATDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteRetornoSATConcentradorSAT(RetornoSATConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteRetornoSATConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoSATConcentradorSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [RetornoPadraoConcentradorSATUpdateCustomAuthorization()]
        [RetornoPadraoConcentradorSATUpdateCustomAuthorizationAuto()]
        public void UpdateRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateRetornoPadraoConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoPadraoConcentradorSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [RetornoPadraoConcentradorSATInsertCustomAuthorization()]
        [RetornoPadraoConcentradorSATInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertRetornoPadraoConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoPadraoConcentradorSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
        
        [RetornoPadraoConcentradorSATDeleteCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [RetornoPadraoConcentradorSATDeleteCustomAuthorizationAuto()]
        public void DeleteRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT entity) {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteRetornoPadraoConcentradorSAT"))))) {
                AuthorizationResult result = new RetornoPadraoConcentradorSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
            }
        }
    }
}
