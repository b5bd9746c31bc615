/*
 * Builds a query that filters the staging CLIENTES_VAREJO table and turns each matching row into a
 * ClientesVarejo entity, copying every column and adding fields for replication. A filter string
 * and its parameters from the caller narrow the rows first, and the projection shapes what is
 * left. The method returns a query, so no database work happens until a caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    public partial class ClientesVarejo
        : Beltaro.Data.Entity
    {
        /// <summary>
        /// Takes an open context plus a filter expression and its parameters. The context must stay
        /// alive until the returned query is enumerated, because the query reads the database
        /// through it.
        /// </summary>
        public static IQueryable<ClientesVarejo> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, String dynQuery, List<ObjectParameter> parameters, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // The parameter list is copied into an array for the params overload. Each parameter
            // named in dynQuery must appear in this list, or the query fails when it runs. An
            // empty list passes an empty array, so the filter text must then name no parameters.
            var FCore = context.CLIENTES_VAREJO.Where(dynQuery, parameters.ToArray());
            // The projection runs inside the query provider, so the whole Select must stay
            // translatable to SQL; FiltroRep concatenates the key into text there, e.g.
            // CODIGO_CLIENTE "C001" gives "CODIGO_CLIENTE=C001". PrefixoErpOrigem is read from ID_BELTARO and
            // TabelaRep is always "OMNI_CLIENTES_VAREJO" for every row.
            IQueryable<ClientesVarejo> PostInstancesLinq = FCore.Select<Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO, ClientesVarejo>((entity0) => new ClientesVarejo { Aniversario = entity0.ANIVERSARIO, Apelido = entity0.APELIDO, Bairro = entity0.BAIRRO, Cadastramento = entity0.CADASTRAMENTO, CartaoAfinidade = entity0.CARTAO_AFINIDADE, Celular = entity0.CELULAR, Cep = entity0.CEP, Cidade = entity0.CIDADE, ClienteVarejo = entity0.CLIENTE_VAREJO, CodigoCliente = entity0.CODIGO_CLIENTE, CodigoContato = entity0.CODIGO_CONTATO, Complemento = entity0.COMPLEMENTO, Conceito = entity0.CONCEITO, CpfCgc = entity0.CPF_CGC, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Ddd = entity0.DDD, DddCelular = entity0.DDD_CELULAR, Email = entity0.EMAIL, Endereco = entity0.ENDERECO, EnviadoSerasa = entity0.ENVIADO_SERASA, EnviadoSpc = entity0.ENVIADO_SPC, EstadoCivil = entity0.ESTADO_CIVIL, Fax = entity0.FAX, Filial = entity0.FILIAL, IdAcaoCampanha = entity0.ID_ACAO_CAMPANHA, IdCrmPfj = entity0.ID_CRM_PFJ, InativoParaCrm = entity0.INATIVO_PARA_CRM, LembreteSenha = entity0.LEMBRETE_SENHA, LimiteCredito = entity0.LIMITE_CREDITO, LimiteCreditoTotal = entity0.LIMITE_CREDITO_TOTAL, Logradouro = entity0.LOGRADOURO, NaoConsultaCheque = entity0.NAO_CONSULTA_CHEQUE, NomeFamilia = entity0.NOME_FAMILIA, NomeMae = entity0.NOME_MAE, Numero = entity0.NUMERO, Obs = entity0.OBS, Pais = entity0.PAIS, PfPj = entity0.PF_PJ, Pontualidade = entity0.PONTUALIDADE, PrefixoErpOrigem = entity0.ID_BELTARO, Profissao = entity0.PROFISSAO, RgIe = entity0.RG_IE, SemCredito = entity0.SEM_CREDITO, Senha = entity0.SENHA, Sexo = entity0.SEXO, Status = entity0.STATUS, Telefone = entity0.TELEFONE, TipoBloqueio = entity0.TIPO_BLOQUEIO, TipoLogradouro = entity0.TIPO_LOGRADOURO, TipoTelefone = entity0.TIPO_TELEFONE, TipoVarejo = entity0.TIPO_VAREJO, Uf = entity0.UF, UltimaCompra = entity0.ULTIMA_COMPRA, Vendedor = entity0.VENDEDOR, FiltroRep = "CODIGO_CLIENTE=" + entity0.CODIGO_CLIENTE, TabelaRep = "OMNI_CLIENTES_VAREJO" });
            // Returning the IQueryable lets callers add sorting, paging or further filters, which
            // still build into a single SQL statement.
            return PostInstancesLinq;
        }
    }
}
