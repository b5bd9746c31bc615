namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
#if!SILVERLIGHT && !WINDOWS_PHONE
    using System.Data.Entity;
#endif
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.Domains;
    using BO.MidFatGrupoMovDS;
#if!SILVERLIGHT
#endif
    using Beltaro.Data;
    using System.Linq.Expressions;
    using SDS=System.ServiceModel.DomainServices.Server;
	using Beltaro.TCS0101.BO.TcsAutorizacao;
    using Beltaro.Resources.Localization;
    using Beltaro.Business.Tools;
	using System.Transactions;
    using Ionic.Zip; 
	using System.Xml.Serialization;
	using Beltaro.MID6601.BO.Classes;

    // Another version's billing by pages (GravaProcessoFaturamento), moved here alone from
    // MidFatGrupoMovDSDomainService.Constructors.cs, whose constructors and state the service is built with.
    public partial class MidFatGrupoMovDSDomainService
    {
		#region Gravar faturamento N2 (outra versão)

		[Invoke(HasSideEffects = true)]
        public List<Notas> GravaProcessoFaturamento(Int32 Mes, Int32 Ano, DateTime dtEmissao)
        {
            try
            {
                var resultado = new List<Notas>();
                Guid uidUsuario = new Guid();
                Boolean gravou = false;

                #region Pegar o usuario

                Guid applicationId, currentCompanyId, accessGroupId;
                Dictionary<string, string> headers = Beltaro.Tools.ServiceHelper.GetHttpHeaders();
                uidUsuario = new Guid();
                applicationId = new Guid();
                currentCompanyId = new Guid();
                accessGroupId = new Guid();
                foreach (var item in headers)
                {
                    if (item.Key.ToUpper() == "CURRENTUSER")
                        Guid.TryParse(headers[item.Key], out uidUsuario);

                    if (item.Key.ToUpper() == "APPLICATION")
                        Guid.TryParse(headers[item.Key], out applicationId);

                    if (item.Key.ToUpper() == "CURRENTCOMPANY")
                        Guid.TryParse(headers[item.Key], out currentCompanyId);

                    if (item.Key.ToUpper() == "ACCESSGROUP")
                        Guid.TryParse(headers[item.Key], out accessGroupId);
                }

                var authorizationBO = new TcsAutorizacaoDomainService();
                var nomeAutenticacao = authorizationBO.GetTcsUsuarioAcesso().Where(x => x.UidUsuario == uidUsuario).FirstOrDefault().NomeAutenticacao;

                #endregion

                var notasAgrupadas = new List<Notas>();
                var notasBuscar = new List<Notas>();

                var current = new MidFatGrupoMov()
                {
                    DataEmissao = dtEmissao,
                    AnoFaturamento = Ano,
                    LxMesFaturamento = Convert.ToByte(Mes)
                };

                var servidores = (from s in edm.MID_SERVIDOR
									   join c in edm.MID_CADASTRO on s.ID_SERVIDOR equals c.ID_SERVIDOR_REPOSITORIO_FK
									   where s.UID_GRUPO_ACESSO != null
									   select s).Distinct().ToList();
				
				var fatGrupos = GetMidFatGrupoMov();
				var fatGrupoProdutos = GetMidFatGrupoMovProduto();
				var fatGrupoEmissor = GetMidFatGrupoMovEmissor();
												
				int idFatGrupoMov = (fatGrupos.Count() > 0 ? fatGrupos.Max(x => x.IdFatGrupoMov) + 1: 1);
				int idFatGrupoProduto = (fatGrupoProdutos.Count() > 0 ? fatGrupoProdutos.Max(x => x.IdFatGrupoMovProduto) : 0);
				int idFatGrupoEmissor = (fatGrupoEmissor.Count() > 0 ? fatGrupoEmissor.Max(x => x.IdFatGrupoMovEmissor) : 0);
																				
				current.OnAfterAdd();
				current.IdFatGrupoMov = idFatGrupoMov;
				this.InsertMidFatGrupoMov(current);
												
				foreach(var gru in servidores) {
					
					if (!accessGroupId.Equals(gru.UID_GRUPO_ACESSO)) {
						Guid AutorizationToken = authorizationBO.AuthenticateUser(nomeAutenticacao, applicationId, currentCompanyId, Guid.Parse(gru.UID_GRUPO_ACESSO.ToString()));							
						headers["AccessGroup"] = gru.UID_GRUPO_ACESSO.ToString();
						headers["AuthorizationToken"] = AutorizationToken.ToString();							
					}

					MidFatGrupoMovDSDomainService ds = new MidFatGrupoMovDSDomainService(headers);
					ds.edm = new Beltaro.MID6601.EDM.ExtendedMID6601(headers);
									
					for (Int32 i = 0; i <= 1; i++)
                	{
	                    if (i == 0)
	                    {
								notasBuscar = BuscarNotas(Mes, Ano, i);								
								if (!accessGroupId.Equals(gru.UID_GRUPO_ACESSO)) {
									ds.InsertMidFatGrupoMov(current);
								}								
	                    }
	                    else if (i == 1)
						{
								notasBuscar = BuscarNotas(Mes, Ano, i);								
	                    }

                    	notasAgrupadas = notasBuscar.GroupBy(d => new { d.uidEmpresa, IdServidor = d.ID_SERVIDOR, idProduto = d.nsNumeroProduto })
								                     .Select(n => new Notas
								                     {
								                         uidEmpresa = n.Key.uidEmpresa,
								                         ID_SERVIDOR = n.Key.IdServidor,
								                         nsNumeroProduto = n.Key.idProduto
								                     }).ToList();
					
						if (notasAgrupadas.Count() > 0)
						{
							var gcp = (from n in notasAgrupadas
									   join gv in ds.edm.MID_FAT_GRUPO_VINCULO on n.ID_SERVIDOR equals gv.ID_SERVIDOR
									   group n by new {
									   		n.uidEmpresa,
									   		Repositorio = gv.ID_SERVIDOR_REPOSITORIO_FK,
									   		n.nsNumeroProduto
									   } into g
									   select new MidFatGrupoMovProduto() {
									   	UidEmpresa = Guid.Parse(g.Key.uidEmpresa.ToString()),
									   	IdServidorRepositorio = (Int32)g.Key.Repositorio,
									   	QtdePaginasPeb = 0,
									   	QtdePaginasPb = 0,
									   	QtdePaginasExcedentePeb = 0,
									   	QtdePaginasExcedentePb = 0,
									   	NsNumeroProduto = (Int32)g.Key.nsNumeroProduto,
									   	ValorFranquiaPeb = 0,
									   	ValorFranquiaPb = 0,
									   	Ano = current.AnoFaturamento,
									   	Mes = current.LxMesFaturamento
									   }).ToList();
							
							if (gcp.Count() > 0) {								
								foreach (var gup in gcp) {
									idFatGrupoProduto += 1;
									gup.IdFatGrupoMovProduto = idFatGrupoProduto;
									if (!accessGroupId.Equals(gru.UID_GRUPO_ACESSO)) {
										ds.InsertMidFatGrupoMovProduto(gup);
									}									
									this.InsertMidFatGrupoMovProduto(gup);
								}

								var emssr = (from n in notasAgrupadas
									   join gv in ds.edm.MID_FAT_GRUPO_VINCULO on n.ID_SERVIDOR equals gv.ID_SERVIDOR
									   join gp in gcp on (Int32)gv.ID_SERVIDOR_REPOSITORIO_FK equals (Int32)gp.IdServidorRepositorio
									   where (Guid)n.uidEmpresa == (Guid)gp.UidEmpresa
									   		&& (Int32)n.nsNumeroProduto == (Int32)gp.NsNumeroProduto
									   group n by new {
									   		ID_SERVIDOR = n.ID_SERVIDOR,
									   		ID_SERVIDOR_REPOSITORIO_FK = gv.ID_SERVIDOR_REPOSITORIO_FK,
									   		uidEmpresa = n.uidEmpresa,
									   		IdFatGrupoMovProduto = gp.IdFatGrupoMovProduto
									   } into g
									   select new MidFatGrupoMovEmissor
										   {
										           UidEmpresa = (Guid)g.Key.uidEmpresa,
										           Ano = current.AnoFaturamento,
										           IdServidorFaturar = (Int32)g.Key.ID_SERVIDOR,
										           IdServidorRepositorio = (Int32)g.Key.ID_SERVIDOR_REPOSITORIO_FK,
										           IdFatGrupoMov = current.IdFatGrupoMov,
										           Mes = current.LxMesFaturamento,
										           QtdNotasAutorizadas = 0,
										           QtdNotasCanceladas = 0,
										           QtdNotasDenegadas = 0,
										           QtdNotasInutilizadas = 0,
										           QtdNotasEmitidas = 0,
										           ValorTarifaPeb = 0,
										           ValorTarifaPb = 0,
										           IdFatGrupoMovProduto = g.Key.IdFatGrupoMovProduto
										   }).ToList();

								if (emssr.Count() > 0) {
									foreach(var eps in emssr) {
										idFatGrupoEmissor += 1;
										eps.IdFatGrupoMovEmissor = idFatGrupoEmissor;
										if (!accessGroupId.Equals(gru.UID_GRUPO_ACESSO)) {
											ds.InsertMidFatGrupoMovEmissor(eps);
										}
										InsertMidFatGrupoMovEmissor(eps);
									}
								}

								var gcpe = (from n in notasBuscar
											join gp in gcp on (Int32)n.nsNumeroProduto equals (Int32)gp.NsNumeroProduto
											join em in emssr on new {
												IdFatGrupoMovProduto = (Int32)gp.IdFatGrupoMovProduto,
												IdServidor = (Int32)n.ID_SERVIDOR
											} equals new {
												IdFatGrupoMovProduto = (Int32)em.IdFatGrupoMovProduto,
												IdServidor = (Int32)em.IdServidorFaturar
											}
								           select new MidFatGrupoMovEmissorItem
								           {
								        	 IdFatGrupoMovEmissor = em.IdFatGrupoMovEmissor,
								        	 IdEstabelecimento = n.idEstabelecimento,
								        	 TipoServico = n.tipoServico,
								        	 ValorDocumentoFiscal = n.valorDocumentoFiscal,
								        	 VlTotalIpi = n.vlTotalIPI,
								        	 LxStatusNota = n.statusNota,
								        	 TipoProduto = n.tipoProduto
								           }).ToList();

								if (gcpe.Count() > 0) {
									foreach(var eps in gcpe) {
										if (!accessGroupId.Equals(gru.UID_GRUPO_ACESSO)) {
											ds.InsertMidFatGrupoMovEmissorItem(eps);
										} else{
											this.InsertMidFatGrupoMovEmissorItem(eps);
										}
									}
								}

								if (i.Equals(0))
                                	resultado = resultado.Union(notasAgrupadas).ToList();

								if (!accessGroupId.Equals(gru.UID_GRUPO_ACESSO))
								{
									ds.SaveCustomChanges();
								}

								gravou = true;
							}
						}
						this.SaveCustomChanges();
                	}					
				}
				
				if (!gravou) {					
					return new List<Notas>();
				} else {
					this.SaveCustomChanges();
					return resultado;
				}
			}
            catch (Exception Ex)
            {
                Classes.Util.GravaLog("Portal_Bilhetagem_GravaProcessoFaturamento", Ex.ToString());
                throw new Exception(Ex.Message);
            }
		}
		#endregion
    }
}
