/*
 * Registers and checks client machines against an emitter's registration. CheckClient looks up the
 * machine by CNPJ plus either its digital identification or its MAC address, and loads the
 * matching MidCadastro with its products. When no client exists, it creates one through
 * ConstroiClient and InsertClient, then syncs the client's product rows with the registration and
 * commits. When the stored client belongs to a different registration, it is marked inactive and a
 * fresh client is inserted in its place. InsertClient and InsertClientProduto each save through
 * their own MidClientDsDomainService and then pass the saved entity to ETL.InsereDadosETL, while
 * UpdateVersaoByIdentificacaoDigital and Delete work directly on the ExtendedMID6601 context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidClientDs;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Holds no fields; every method builds the services or contexts it needs, so instances carry
    /// no state between calls.
    /// </summary>
    public class MidClientRules : IDisposable
    {
        #region Propriedades Auxiliares

            #region Dispose

                /// <summary>
                /// Empty because the class owns nothing that outlives a single method call.
                /// </summary>
                public void Dispose() { }

            #endregion

        #endregion

        #region Métodos

            #region Check

                /// <summary>
                /// Validates a machine and returns the authorization data for dados.IdProduto;
                /// every failure surfaces as an Exception whose message starts with "ERRMID: ".
                /// </summary>
                public IList<DadosRetorno> CheckClient(DadosCheck dados)
                {
                    // Filled only in the update branch, with one entry per client product whose
                    // IdProduto equals dados.IdProduto; it comes back empty when the client had to
                    // be replaced.
                    IList<DadosRetorno> retorno = new List<DadosRetorno>();

                    try
                    {

                    // At least one machine identifier is required, because the client query
                    // narrows by one of them; with both empty the method throws before touching
                    // the database.
                    if (!String.IsNullOrEmpty(dados.MacAddress) || !String.IsNullOrEmpty(dados.Identificacaodigital))
                    {
                        using (var midClientDomainService = new MidClientDsDomainService())
                        {
                            #region select Client

                            midClientDomainService.IsSecure = true; 

                            // CNPJ alone can match several machines of the same emitter, so the
                            // query is narrowed below by a machine identifier.
                            var midClientquery = from w in midClientDomainService.GetMidClient()
                                                 where w.Cnpj == dados.Cnpj                                                       
                                                 select w;
                            // The digital identification wins when present, and the MAC address is
                            // used only when it is empty. Example: MAC "A" with digital id "X"
                            // filters by "X" only.
                            if (String.IsNullOrEmpty(dados.Identificacaodigital))
                            {
                                midClientquery = from w in midClientquery
                                                 where w.MacAddress.Equals(dados.MacAddress)
                                                 select w;
                            }
                            else
                            { 
                                midClientquery = from w in midClientquery
                                                 where w.IdentificacaoDigital.Equals(dados.Identificacaodigital)
                                                 select w;
                            }
                            // Null here means this machine has no client yet under this CNPJ,
                            // which leads to the insert below.
                            var client = midClientquery.FirstOrDefault();

                            #endregion

                            #region select Cadastro

                            // Opened inside the client service's using block, so both services
                            // stay open until the commit further down.
                            using (var midCadastroDomainService = new MidCadastroDSDomainService())
                            {
                                midCadastroDomainService.IsSecure = true;

                                // The registration is matched on CnpjCpf against the same
                                // dados.Cnpj used for the client lookup.
                                var CadastroQuery = from w in midCadastroDomainService.GetMidCadastro()
                                                        where w.CnpjCpf == dados.Cnpj
                                                    select w;

                                var cadastro = CadastroQuery.FirstOrDefault();

                                // FillDetails loads the registration's details through this same
                                // service, and it runs before MidCadastroProdutoList is read
                                // further down.
                                if (cadastro != null)
                                    cadastro.FillDetails(midCadastroDomainService);

                            #endregion

                                // The new client is built from the registration and saved at once,
                                // then passes through the same checks as an existing one; because
                                // it copies IdGpecon and IdCadastro from cadastro, it takes the
                                // update branch.
                                if (client == null)
                                {
                                    //cadastra novo client
                                    client = InsertClient(ConstroiClient(dados, cadastro));
                                }
                                
                                #region Ativa Client
                                
                                // An inactive client blocks the machine outright, before the
                                // registration comparison is reached.
                                if (!client.Inativo)
                                {
                                #endregion

                                    #region atualiza dados do client

                                    // Without a registration no client can be validated, so this
                                    // path ends in the exception below.
                                    if (cadastro != null)
                                    {
                                        // Both keys must match; if either differs, the stored
                                        // client belongs to another registration and is retired in
                                        // the else branch.
                                        if (client.IdGpecon == cadastro.IdGpecon && client.IdCadastro == cadastro.IdCadastro)
                                        {
                                            client.HostName = dados.HostName;
                                            // Local time of the running process; Delete later uses
                                            // this column to decide which clients are stale.
                                            client.DataUltimaConexao = DateTime.Now;
                                            client.UsuarioAutorizacao = dados.UsuarioAutorizacao;

                                            client.Versao = dados.Versao;

                                    #endregion

                                            #region Add MidClientProduto

                                            // Products are added only when the client has fewer
                                            // than the registration. For example, 2 client
                                            // products against 3 registered ones trigger a scan
                                            // that inserts the one missing IdProduto.
                                            if (client.MidClientProdutoList.Count() < cadastro.MidCadastroProdutoList.Count())
                                            {
                                                foreach (MidCadastroDS.MidCadastroProduto cadastroProduto in cadastro.MidCadastroProdutoList)
                                                {
                                                    MidClientProduto midClientProduto1 = (from w in client.MidClientProdutoList
                                                                                          where w.IdProduto == cadastroProduto.IdProduto
                                                                                          select w).FirstOrDefault();
                                                    if (midClientProduto1 == null)
                                                    {
                                                        // Each new product starts with the registration's
                                                        // service situation and zero pending authorizations;
                                                        // InsertClientProduto saves it through its own
                                                        // service and commit.
                                                        MidClientProduto midClientProduto2 = ConstroiClientProduto(client.IdMidClient, cadastroProduto.IdProduto, cadastroProduto.LxSituacaoServico);
                                                        InsertClientProduto(midClientProduto2);
                                                    }
                                                }
                                            }

                                            #endregion

                                            #region Update Produtos do Client

                                            // Walks the client's products and pairs each one with
                                            // the registration product of the same IdProduto.
                                            foreach (MidClientProduto produto in client.MidClientProdutoList)
                                            {
                                                MidCadastroDS.MidCadastroProduto cadastroProduto = (from w in cadastro.MidCadastroProdutoList
                                                                                      where w.IdProduto == produto.IdProduto
                                                                                      select w).FirstOrDefault();
                                                
                                                #region Delete MidClientProduto

                                                // A product no longer in the registration is removed
                                                // from the client; the deletion is committed by the
                                                // SaveCustomChanges below.
                                                if (cadastroProduto == null)
                                                {
                                                    midClientDomainService.DeleteMidClientProduto(produto);
                                                    continue;   // Está deletando, passa para o próximo registro
                                                }
                                                
                                                #endregion

                                                    #region Update MidClientProduto                                              

                                                    // Only the product named in the request has its
                                                    // pending count overwritten and is reported back.
                                                    if (produto.IdProduto == dados.IdProduto)
                                                    {
                                                        produto.QtdeAutorizacoesPendentes = dados.QtdeAutorizacoesPendentes;
                                                        midClientDomainService.UpdateMidClientProduto(produto);

                                                        // LxSituacaoServico is taken from the registration
                                                        // rather than the client row, so the caller sees the
                                                        // registration's current situation.
                                                        retorno.Add(new DadosRetorno
                                                        {
                                                            IdProduto = produto.IdProduto,
                                                            LxSituacaoServico = cadastroProduto.LxSituacaoServico,
                                                            IndicaContingenciaDesativada = produto.IndicaContingenciaDesativada
                                                        });                                                        
                                                    }


                                                #endregion
                                            }

                                            #endregion

                                            #region comita

                                            // All changes queued above, including product
                                            // deletions and updates, are committed together here.
                                            midClientDomainService.UpdateMidClient(client);
                                            midClientDomainService.SaveCustomChanges();

                                            #endregion
                                        }
                                        else
                                        {
                                            #region Select Client para update

                                            // O Client do banco esta vinculado a outro cpf/gpecon ou nao tem cadastro (sendo utilizado por outro cliente) 
                                            client.Inativo = true;
                                            // The old client is saved as inactive before the
                                            // replacement is inserted, so any later check that
                                            // finds it stops at the inactive test.
                                            midClientDomainService.UpdateMidClient(client);
                                            midClientDomainService.SaveCustomChanges();

                                            // The replacement is built from the current
                                            // registration; retorno stays empty on this path.
                                            client = InsertClient(ConstroiClient(dados, cadastro)); 

                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        // Emissor não está cadastrado no midcentral!
                                        throw new Exception("ERRMID: emissor não está cadastrado no midcentral!");
                                    }
                                
                                #region Ativa Client

                                }
                                else
                                {
                                    // O Client está inativo no MidCentral, esta máquina não pode utilizar o client - verifique com o administrador!
                                    throw new Exception("ERRMID: O Client está inativo no MidCentral, esta máquina não pode utilizar o client - verifique com o administrador!");                                    
                                }

                                #endregion

                            }
                        }
                    }
                    else
                    {
                        //MacAddres Inválido
                        throw new Exception("ERRMID: MacAddres ou Identificação Digital Inválidos!");
                    }

                    }
                    catch (Exception ex)
                    {
                        // Ocorreu alguma exceção não tratada, repasse isso adiante
                        throw new Exception("ERRMID: " + ex.ToString());
                    }

                    // Reached only when no exception was thrown.
                    return retorno;
                }

                /// <summary>
                /// Cria MidClientProduto para ser incluído no objeto MidClient
                /// </summary>
                public MidClientProduto ConstroiClientProduto(Guid _IdMidClient, Int32 _IdProduto, Int32 _LxSituacaoServico)
                {
                    // New product rows start with manual configuration and disabled contingency
                    // both off and no pending authorizations.
                    MidClientProduto midClientProduto = new MidClientProduto
                    {
                        IdMidClient = _IdMidClient,
                        IdProduto = _IdProduto,
                        LxSituacaoServico = _LxSituacaoServico,
                        IndicaConfigManual = false,
                        IndicaContingenciaDesativada = false,
                        QtdeAutorizacoesPendentes = 0 
                    };

                    return midClientProduto;
                }

                /// <summary>
                /// Cria MidClient, com MidClientProdutos
                /// </summary>
                public MidClient ConstroiClient(DadosCheck dadosCheck, MidCadastro cadastro)
                {
                    // Collects product rows for the new client; IdMidClient stays unset here and
                    // is assigned by InsertClient.
                    IList<MidClientProduto> ListaProdutos = new List<MidClientProduto>();
                    MidClientProduto produto = new MidClientProduto();

                    #region Recupera os Produtos do Cadastro

                    IList<MidCadastroProdutoDS.MidCadastroProduto> ListaProdutosDoCadastro = new List<MidCadastroProdutoDS.MidCadastroProduto>();
                    using (var midCadastroProdutoDomainService = new MidCadastroProdutoDSDomainService())
                    {
                        midCadastroProdutoDomainService.IsSecure = true;

                        // Products are read through a separate MidCadastroProdutoDS service
                        // filtered by IdCadastro, not from cadastro's own list, and ToList
                        // materializes them before that service is disposed.
                        ListaProdutosDoCadastro = (from w in midCadastroProdutoDomainService.GetMidCadastroProduto()
                                                        where w.IdCadastro == cadastro.IdCadastro
                                                   select w).ToList();
                    }

                    #endregion

                    #region Passa os Produtos do Cadastro para a lista do Client

                    foreach (MidCadastroProdutoDS.MidCadastroProduto produtoCadastro in ListaProdutosDoCadastro)
                    {
                        // The request's pending count goes only to the product matching
                        // dadosCheck.IdProduto, and the others start at zero. Example: IdProduto 5
                        // with 3 pending gives product 5 a count of 3 and every other product 0.
                        produto = new MidClientProduto
                        {
                            IdProduto = produtoCadastro.IdProduto,
                            LxSituacaoServico = produtoCadastro.LxSituacaoServico,
                            IndicaConfigManual = false,
                            QtdeAutorizacoesPendentes = produtoCadastro.IdProduto == dadosCheck.IdProduto ? dadosCheck.QtdeAutorizacoesPendentes : 0
                        };
                        ListaProdutos.Add(produto);
                    }

                    #endregion

                    #region Cria Client

                    // Both timestamps take the current local time, and Inativo starts false, so
                    // the client passes CheckClient's activity test right after insertion.
                    MidClient newClient = new MidClient
                    {
                        IdGpecon = cadastro.IdGpecon,
                        IdCadastro = cadastro.IdCadastro,
                        MacAddress = dadosCheck.MacAddress,
                        HostName = dadosCheck.HostName,
                        UsuarioAutorizacao = dadosCheck.UsuarioAutorizacao,
                        DataCadastro = DateTime.Now,
                        DataUltimaConexao = DateTime.Now,
                        Inativo = false,
                        EnderecoIp = dadosCheck.EnderecoIp,
                        MidClientProdutoList = ListaProdutos,
                        IdentificacaoDigital = dadosCheck.Identificacaodigital,
                        Versao = dadosCheck.Versao
                    };

                    #endregion

                    return newClient;
                }           

            #endregion

            #region Insert

                /// <summary>
                /// Adiciona MidClientProduto
                /// </summary>
                public MidClientProduto InsertClientProduto(MidClientProduto produto)
                {
                    // Handed to the ETL step after the save.
                    ExtendedMID6601 context = new ExtendedMID6601(); 
            
                    try
                    {
                        using (var midClientDomainService = new MidClientDsDomainService())
                        {
                            midClientDomainService.IsSecure = true;

                            // The product's add hook runs before the insert is queued.
                            produto.OnAfterAdd();
                            
                            midClientDomainService.InsertMidClientProduto(produto);
                
                            // Commits the insert in this service's own unit of work, separate from
                            // any service the caller holds open.
                            midClientDomainService.SaveCustomChanges();

                            // Called after the save so the keys reflect the stored row.
                            produto.RefreshKeys();
                        } 
                        
                        // ETL failures are discarded, so the product is still returned as saved
                        // when this step throws.
                        try
                        {
                            ETL.InsereDadosETL(produto, context);
                        }
                        catch { }

                    }
                    catch (Exception ex)
                    {
                        // Any error from the save comes back as an ERRMID exception carrying the
                        // full text of the original.
                        throw new Exception("ERRMID: Erro ao cadastrar Produto do Client! Erro: " + ex.ToString());
                    }  
                    
                    return produto;
                }

                /// <summary>
                /// Adiciona Midclient, com MidClientProduto
                /// </summary>
                public MidClient InsertClient(MidClient client)
                {
                    ExtendedMID6601 context = new ExtendedMID6601();

                    try
                    {
                        using (var midClientDomainService = new MidClientDsDomainService())
                        {
                            midClientDomainService.IsSecure = true;

                            // The client's add hook runs before the loop, which copies
                            // client.IdMidClient onto each product.
                            client.OnAfterAdd();

                            foreach (MidClientProduto p in client.MidClientProdutoList)
                            {
                                p.OnAfterAdd();
                                p.IdMidClient = client.IdMidClient;
                                // Products are queued before their client, and the single
                                // SaveCustomChanges below writes all of them.
                                midClientDomainService.InsertMidClientProduto(p);
                                p.RefreshKeys();
                            }

                            midClientDomainService.InsertMidClient(client);

                            // One commit for the client and all of its products.
                            midClientDomainService.SaveCustomChanges();

                            client.RefreshKeys();
                        }

                        try
                        {
                            // As with products, an ETL failure is ignored and the saved client is
                            // still returned.
                            ETL.InsereDadosETL(client, context);
                        }
                        catch { }

                    }
                    catch (Exception ex)
                    {
                        // When called from CheckClient, this message is wrapped again, so the
                        // "ERRMID: " prefix appears twice.
                        throw new Exception("ERRMID: Erro ao cadastrar Client! Erro: " + ex.ToString());
                    }

                    return client;
                }

            #endregion

            #region Update
            
                /// <summary>
                /// Atualiza a versão de um cliente a partir da identificação digital
                /// </summary>
                public void UpdateVersaoByIdentificacaoDigital(string versao, string identificacaoDigital)
                {                    
                    // Disposed by the using block below.
                    ExtendedMID6601 context = new ExtendedMID6601();

                    using (context)
                    {
                        // Several rows can share a digital identification; only the one with the
                        // most recent DATA_ULTIMA_CONEXAO gets the new version.
                        MID_CLIENT client = context.MID_CLIENT.Where(o => o.IDENTIFICACAO_DIGITAL.Equals(identificacaoDigital))
                                                              .OrderByDescending(o => o.DATA_ULTIMA_CONEXAO)
                                                              .FirstOrDefault();
                        // When no client matches, nothing changes and no error is raised.
                        if (client != null)
                        {
                            client.VERSAO = versao;
                            context.SaveChanges();
                        }
                    }
                }
            
            #endregion

            #region Delete

                /// <summary>
                /// Deleta o cliente a partir da data do ultima conexão
                /// </summary>                
                public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL)
                {
                    // Declared outside the try so the catch can report the statement that was
                    // being run.
                    string sSQL = "";

                    using (ExtendedMID6601 context = new ExtendedMID6601())
                    {
                        try
                        {
                            // On an Oracle connection nothing is removed; the caller learns why
                            // through sMensagem_SQL and gets zero.
                            if (context.Connection.ConnectionString.Contains("Oracle"))
                            {
                                sMensagem_SQL = "Limpeza não realizada em BD Oracle";
                                return 0;
                            }

                            // Selects at most iQuantidade_Registros ids of clients that never
                            // connected or last connected before dtInicio_Limpeza. Example with
                            // 500 on a SqlClient connection: SELECT TOP (500) ID_MID_CLIENT FROM
                            // LX_MID.MID_CLIENT WHERE DATA_ULTIMA_CONEXAO IS NULL OR
                            // DATA_ULTIMA_CONEXAO< '...', with the date in yyyy-MM-dd HH:mm:ss
                            // form.
                            sSQL = "SELECT " + (context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_MID_CLIENT FROM LX_MID.MID_CLIENT " + 
                                   "WHERE DATA_ULTIMA_CONEXAO IS NULL OR DATA_ULTIMA_CONEXAO< " + (context.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + 
                                   (context.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + (context.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());

                            // Each row is mapped by column name onto RegistrosMidClient.
                            List<RegistrosMidClient> RegistroMidClient = context.ExecuteStoreQuery<RegistrosMidClient>(sSQL).ToList();

                            // With no stale clients the method returns zero and leaves
                            // sMensagem_SQL untouched.
                            if (RegistroMidClient == null || RegistroMidClient.Count() == 0)
                            {
                                return 0;
                            }

                            StringBuilder RegistrosApagar = new StringBuilder();

                            foreach (RegistrosMidClient Registro in RegistroMidClient)
                            {
                                // A comma goes in before every id but the first, so ids a and b
                                // build 'a','b'.
                                if (RegistrosApagar.ToString() != "")
                                {
                                    RegistrosApagar.Append(",");
                                }
                                // Each Guid is quoted so it can be listed in the IN clause.
                                RegistrosApagar.Append("'" + Registro.ID_MID_CLIENT.ToString() + "'");
                            }

                            if (RegistrosApagar.ToString() != "")
                            {
                                // Product rows are removed first, so no MID_CLIENT_PRODUTO row is
                                // left referencing a removed client.
                                sSQL = "DELETE FROM LX_MID.MID_CLIENT_PRODUTO WHERE ID_MID_CLIENT IN(" + RegistrosApagar.ToString() + ")";
                                context.ExecuteStoreCommand(sSQL);
                                sSQL = "DELETE FROM LX_MID.MID_CLIENT WHERE ID_MID_CLIENT IN(" + RegistrosApagar.ToString() + ")";
                                context.ExecuteStoreCommand(sSQL);
                                // Reports the number of ids selected, not the row counts the
                                // DELETE statements affected.
                                return RegistroMidClient.Count();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors are not rethrown; the caller gets the message together with
                            // the SQL being run, and the method returns zero.
                            sMensagem_SQL = ex.Message + " SQL=" + sSQL;
                        }
                    }

                    return 0;
                }

            #endregion

        #endregion
    }

    /// <summary>
    /// Row shape for the store query in Delete; the property name must match the selected column.
    /// </summary>
    public class RegistrosMidClient
    {
        public Guid ID_MID_CLIENT { get; set; }
    }
}
