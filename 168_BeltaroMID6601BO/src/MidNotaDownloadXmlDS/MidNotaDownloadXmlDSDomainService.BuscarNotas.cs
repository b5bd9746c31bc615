namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// The NF-e and NF-e entry searches of the XML download (PesquisaDadosNota), alongside BuscarNotasNFC (.7.cs):
    /// the notes matching the filled fields of the search, joined to their party, capped by qtd (0: no cap),
    /// filtered by the guard period of their product.
    /// </summary>
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        [Invoke(HasSideEffects = true)]
        public IEnumerable<Notas> BuscarNotasNFE(Notas item, int qtd)
        {
            IEnumerable<Notas> result;
            try
            {
                IQueryable<MID_NOTA_NFE> notas = edm.MID_NOTA_NFE;
                if (!item.IdGpecon.IsNullOrEmpty()) notas = notas.Where(f => f.ID_GPECON_FK == item.IdGpecon);
                if (!item.IdMidPfj.IsNullOrEmpty()) notas = notas.Where(f => f.ID_CADASTRO_EMISSOR_FK == item.IdMidPfj);
                if (!item.IdNota.IsNullOrEmpty()) notas = notas.Where(f => f.ID_NOTA == item.IdNota);
                if (!item.NfNumero.IsNullOrEmpty()) notas = notas.Where(f => f.NF_NUMERO == item.NfNumero);
                if (!item.NfNumeroFinal.IsNullOrEmpty()) notas = notas.Where(f => f.NF_NUMERO_FINAL == item.NfNumeroFinal);
                if (!item.NfSerie.IsNullOrEmpty()) notas = notas.Where(f => f.NF_SERIE == item.NfSerie);
                if (!item.NfEmissao.IsNullOrEmpty()) notas = notas.Where(f => f.NF_EMISSAO == item.NfEmissao);
                else
                {
                    if (!item.NfEmissaoDe.IsNullOrEmpty()) notas = notas.Where(f => f.NF_EMISSAO >= item.NfEmissaoDe);
                    if (!item.NfEmissaoAte.IsNullOrEmpty()) notas = notas.Where(f => f.NF_EMISSAO <= item.NfEmissaoAte);
                }
                if (!item.LxStatusNota.IsNullOrEmpty()) notas = notas.Where(f => f.LX_STATUS_NOTA == item.LxStatusNota);
                ParametrosNotaNFE = notas;

                PesquisaTerceiro(item);

                if (qtd != 0 && ParametrosNotaNFE.Count() > qtd)
                    throw new Exception("Excedeu Limite Registros" + qtd.ToString());

                result = (from nota in ParametrosNotaNFE
                          join pfj in ParametrosPfj on nota.ID_CADASTRO_EMISSOR_FK equals pfj.ID_MID_PFJ
                          select new Notas
                          {
                              IdProduto = (int)EProdutoPesquisa.NFe,
                              DescrProduto = "NFe",
                              IdMidPfj = pfj.ID_MID_PFJ,
                              RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO,
                              IdNota = nota.ID_NOTA,
                              NfNumero = nota.NF_NUMERO,
                              NfNumeroFinal = nota.NF_NUMERO_FINAL,
                              NfSerie = nota.NF_SERIE,
                              NfEmissao = nota.NF_EMISSAO,
                              IdGpecon = nota.ID_GPECON_FK,
                              CnpjCpf = pfj.CNPJ_CPF,
                              LxStatusNota = nota.LX_STATUS_NOTA,
                              XmlDistribuicao = nota.XML_DISTRIBUICAO,
                              XmlRecebido = nota.XML_RECEBIDO,
                              DataHoraCancelamento = nota.DATA_HORA_CANCELAMENTO,
                              ChaveAcessoRecebida = string.IsNullOrEmpty(nota.CHAVE_ACESSO_MID) ? nota.CHAVE_ACESSO_RECEBIDA : nota.CHAVE_ACESSO_MID,
                              chkSelecionar = false,
                              XmlExportPath = nota.XML_EXPORT_PATH,
                              DataHoraRecepcao = nota.DATA_HORA_RECEPCAO
                          }).ToList();

                try
                {
                    result = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules().FiltraNotasPorPeriodoDaGuarda(result, (int)Beltaro.MID6601.BO.Classes.MidProdutoRules.Produto.GuardaNFe);
                }
                catch (Exception ex)
                {
                    Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasNFE", "Ocorreu um erro ao filtrar as notas por período de guarda." + ex.ToString());
                }

                // An XML moved to the S3 repository is read back from its export path.
                try
                {
                    if (new Beltaro.MID6601.BO.Classes.TcsParametrosRules().UsaS3Repository())
                    {
                        using (var integracaoS3Repository = new Beltaro.MID6601.BO.Classes.IntegracaoS3Repository())
                        {
                            result = result.ToList();
                            result.Foreach(x => x.XmlDistribuicao = integracaoS3Repository.DownloadNota(x.XmlDistribuicao, x.XmlExportPath));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasNFE", "Ocorreu um erro ao tentar se comunicar com o repositório S3." + ex.ToString());
                }
            }
            catch (Exception Exc)
            {
                Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasNFE", Exc.ToString());
                throw new Exception(Exc.Message);
            }
            return result;
        }

        [Invoke(HasSideEffects = true)]
        public IEnumerable<Notas> BuscarNotasEntrada(Notas item, int qtd)
        {
            IEnumerable<Notas> result;
            try
            {
                // An entry note belongs to its receiver (ID_CADASTRO_DESTINATARIO_FK); it has no final number.
                IQueryable<MID_NOTA_ENTRADA> notas = edm.MID_NOTA_ENTRADA;
                if (!item.IdGpecon.IsNullOrEmpty()) notas = notas.Where(f => f.ID_GPECON_FK == item.IdGpecon);
                if (!item.IdMidPfj.IsNullOrEmpty()) notas = notas.Where(f => f.ID_CADASTRO_DESTINATARIO_FK == item.IdMidPfj);
                if (!item.IdNota.IsNullOrEmpty()) notas = notas.Where(f => f.ID_NOTA == item.IdNota);
                if (!item.NfNumero.IsNullOrEmpty()) notas = notas.Where(f => f.NF_NUMERO == item.NfNumero);
                if (!item.NfSerie.IsNullOrEmpty()) notas = notas.Where(f => f.NF_SERIE == item.NfSerie);
                if (!item.NfEmissao.IsNullOrEmpty()) notas = notas.Where(f => f.NF_EMISSAO == item.NfEmissao);
                else
                {
                    if (!item.NfEmissaoDe.IsNullOrEmpty()) notas = notas.Where(f => f.NF_EMISSAO >= item.NfEmissaoDe);
                    if (!item.NfEmissaoAte.IsNullOrEmpty()) notas = notas.Where(f => f.NF_EMISSAO <= item.NfEmissaoAte);
                }
                if (!item.LxStatusNota.IsNullOrEmpty()) notas = notas.Where(f => f.LX_STATUS_NOTA == item.LxStatusNota);
                ParametrosNotaEntrada = notas;

                PesquisaTerceiro(item);

                if (qtd != 0 && ParametrosNotaEntrada.Count() > qtd)
                    throw new Exception("Excedeu Limite Registros" + qtd.ToString());

                result = (from nota in ParametrosNotaEntrada
                          join pfj in ParametrosPfj on nota.ID_CADASTRO_DESTINATARIO_FK equals pfj.ID_MID_PFJ
                          select new Notas
                          {
                              IdProduto = (int)EProdutoPesquisa.NFeEntrada,
                              DescrProduto = "NFe Entrada",
                              IdMidPfj = pfj.ID_MID_PFJ,
                              RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO,
                              IdNota = nota.ID_NOTA,
                              NfNumero = nota.NF_NUMERO,
                              NfSerie = nota.NF_SERIE,
                              NfEmissao = nota.NF_EMISSAO,
                              IdGpecon = nota.ID_GPECON_FK,
                              CnpjCpf = pfj.CNPJ_CPF,
                              LxStatusNota = nota.LX_STATUS_NOTA,
                              XmlRecebido = nota.XML_RECEBIDO,
                              DataHoraCancelamento = nota.DATA_HORA_CANCELAMENTO,
                              ChaveAcessoRecebida = nota.CHAVE_ACESSO_RECEBIDA,
                              chkSelecionar = false,
                              DataHoraRecepcao = nota.DATA_HORA_RECEPCAO
                          }).ToList();

                try
                {
                    result = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules().FiltraNotasPorPeriodoDaGuarda(result, (int)Beltaro.MID6601.BO.Classes.MidProdutoRules.Produto.GuardaNFeEntrada);
                }
                catch (Exception ex)
                {
                    Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasEntrada", "Ocorreu um erro ao filtrar as notas por período de guarda." + ex.ToString());
                }
            }
            catch (Exception Exc)
            {
                Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasEntrada", Exc.ToString());
                throw new Exception(Exc.Message);
            }
            return result;
        }
    }
}
