/*
 * Adds paged queries, count operations and authorization-only write operations to the
 * VisoesNFCeDSDomainService partial class. Each GetPaged method here runs an optional
 * authorization step, rewrites the serialized search string for the entity it reads, and gets
 * matching rows from a separate per-entity domain service. It then orders the rows, projects them
 * into new entity instances and applies Skip/Take. IsSecure is shared state: once an authorization
 * attribute returns Allowed it becomes true, and every helper service created afterwards receives
 * that value. The Json wrappers call the paged methods, the counting methods take the same search
 * string, and the insert, update and delete methods only run the authorization step.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using System.Security;
using System.Web;
using System.Web.UI;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Linq;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;

using Beltaro.MID6601.BO.MidNotaLoteDeleteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Methods to expose interface for QBE over each Entity

        /// <summary>
        /// Returns one page of MidNotaLoteDelete rows that match the serialized search, ordered by
        /// IdNota. Nothing is read until the returned IQueryable is enumerated, so skip and take
        /// become part of the same query.
        /// </summary>
        [MidNotaLoteDeleteQueryCustomAuthorization]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteDelete> GetPagedMidNotaLoteDelete(String serializedEntitySearch, int skip, int take)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            // When IsSecure is already true, an earlier check in this service instance passed, and
            // the whole block is skipped.
            if (!IsSecure)
            {
                // The explicit check runs only without a service context, or when the running
                // operation is neither this method nor its Json wrapper. Both the name list and
                // the probe are wrapped in commas so only whole names match: operation
                // "GetJsonPagedMidNotaLoteDelete" becomes ",GetJsonPagedMidNotaLoteDelete," and is
                // found, while a name that is only a prefix, such as "GetPagedMidNota", is not.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidNotaLoteDelete,GetJsonPagedMidNotaLoteDelete,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Excute call method for single Entity verification over search set    
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than the shared Allowed instance counts as a denial, and
                    // its message goes back to the caller.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Throwing here stops the method before any query is built or any helper
                        // service is created.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        // This is set only after approval, so the helper service created below
                        // inherits true and the same service instance skips this check on later
                        // calls.
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]

            System.String serializedEntitySearch_Conv = serializedEntitySearch;
            // Rewrites the incoming search for the MidNotaLoteDelete view onto the
            // MidNotaLoteDelete entity with index 0. It uses the listed "left#right" field pairs,
            // and each pair here maps a field to the same name.
            serializedEntitySearch_Conv = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_Conv, "MidNotaLoteDelete", "MidNotaLoteDelete", 0, new[] { 
                "IdNota#IdNota",
                "IdNotaLote#IdNotaLote",
                "IdNotaLoteDelete#IdNotaLoteDelete",
                "IdNotaLoteMov#IdNotaLoteMov",
                "IdNotaLoteMovEmail#IdNotaLoteMovEmail",
                "IndicaProcesso#IndicaProcesso"
            });

            // The helper gets the same Headers, and the current IsSecure value is copied into it
            // at creation, so later changes here do not reach it.
            Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService MidNotaLoteDeleteDSDomainService1 = new Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService(Headers) { IsSecure = IsSecure };
            // The ordering gives the pages a stable sequence, and Entity Framework requires an
            // ordered query before Skip.
            var qry1 = MidNotaLoteDeleteDSDomainService1.GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch_Conv).OrderBy(MidNotaLoteDelete_Rep1 => MidNotaLoteDelete_Rep1.IdNota);

            // Projects into new MidNotaLoteDelete objects with only the six listed fields copied,
            // so the results are separate from the instances the helper service returned.
            var qry2 = from MidNotaLoteDelete_Rep2 in qry1 select new MidNotaLoteDelete
            {
                IdNota = MidNotaLoteDelete_Rep2.IdNota,
                IdNotaLote = MidNotaLoteDelete_Rep2.IdNotaLote,
                IdNotaLoteDelete = MidNotaLoteDelete_Rep2.IdNotaLoteDelete,
                IdNotaLoteMov = MidNotaLoteDelete_Rep2.IdNotaLoteMov,
                IdNotaLoteMovEmail = MidNotaLoteDelete_Rep2.IdNotaLoteMovEmail,
                IndicaProcesso = MidNotaLoteDelete_Rep2.IndicaProcesso
            };

            // For example, skip 20 and take 10 yield rows 21 to 30 in IdNota order, and a skip
            // beyond the last row gives an empty result.
            return qry2.Skip(skip).Take(take);
        }


        // the operation is going to get the Queryable with the fitered data and apply the counting to than generate the respective scalar value.
        [Invoke(HasSideEffects = true)]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        public int GetMidNotaLoteDeleteCounting(String serializedEntitySearch)
        {
            System.String serializedEntitySearch_Conv = serializedEntitySearch;
            // Uses the same field mapping as the paged query, so the count and the pages are based
            // on the same filtered set.
            serializedEntitySearch_Conv = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_Conv, "MidNotaLoteDelete", "MidNotaLoteDelete", 0, new[] { 
                "IdNota#IdNota",
                "IdNotaLote#IdNotaLote",
                "IdNotaLoteDelete#IdNotaLoteDelete",
                "IdNotaLoteMov#IdNotaLoteMov",
                "IdNotaLoteMovEmail#IdNotaLoteMovEmail",
                "IndicaProcesso#IndicaProcesso"
            });

            // The body has no explicit authorization block, and the helper inherits whatever
            // IsSecure value this instance holds at the time of the call.
            Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService MidNotaLoteDeleteDSDomainService1 = new Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService(Headers) { IsSecure = IsSecure };
            // No ordering is applied here, because counting does not depend on row order.
            var qry1 = MidNotaLoteDeleteDSDomainService1.GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch_Conv);

            var qry2 = qry1.Select(MidNotaLoteDelete_Rep1 => 1);

            // The search is taken without skip or take, so the client can work out the page count.
            // For example, 45 matches with take 10 give 5 pages, the last one holding 5 rows.
            return qry2.Count();
        }

        /// <summary>
        /// Json entry point that hands its arguments to GetPagedMidNotaLoteMovEmailNFe and returns
        /// that result as an IEnumerable.
        /// </summary>
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetJsonPagedMidNotaLoteMovEmailNFe(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaLoteMovEmailNFe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The search string is ignored, and the method returns the constant 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetMidNotaLoteMovEmailNFeCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #region Methods to expose interface for QBE over each Entity

        /// <summary>
        /// Json entry point for the selection view. Its name is one of the two in the allow list
        /// checked inside GetPagedMidNotaNFeLoteMovEmailSelection.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetJsonPagedMidNotaNFeLoteMovEmailSelection(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNFeLoteMovEmailSelection(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of MidNotaNFeLoteMovEmailSelection rows built by joining
        /// MidNotaLoteMovEmail rows to MidNotaNfe rows on IdNota, ordered by DataEnvio.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization()]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNFeLoteMovEmailSelection> GetPagedMidNotaNFeLoteMovEmailSelection(String serializedEntitySearch, int skip, int take)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            if (!IsSecure)
            {
                // This is the same comma-delimited whole-name test as in
                // GetPagedMidNotaLoteDelete, here accepting this method and its Json wrapper.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidNotaNFeLoteMovEmailSelection,GetJsonPagedMidNotaNFeLoteMovEmailSelection,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Excute call method for single Entity verification over search set

                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]

            System.String serializedEntitySearch_Conv = serializedEntitySearch;
            // Rewrites the search for the MidNotaLoteMovEmail side with index 0, keeping only the
            // listed email, batch and status fields in "left#right" form.
            serializedEntitySearch_Conv = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_Conv, "MidNotaNFeLoteMovEmailSelection", "MidNotaLoteMovEmail", 0, new[] { 
                "DataEnvio#DataEnvio",
                "IdNota#IdNota",
                "LxStatusEmail#LxStatusEmail",
                "DataEnvioNota#DataEnvioNota",
                "DataLote#DataLote",
                "DataRetorno#DataRetorno",
                "DataRetornoNota#DataRetornoNota",
                "DescGrupoEconomico#DescGrupoEconomico",
                "EmailEnvio#EmailEnvio",
                "IdGpecon#IdGpecon",
                "IdNotaLote#IdNotaLote",
                "IdNotaLoteMov#IdNotaLoteMov",
                "IdNotaLoteMovEmail#IdNotaLoteMovEmail",
                "IdServicoDetalhe#IdServicoDetalhe",
                "LxStatusLote#LxStatusLote",
                "NrReenvios#NrReenvios",
                "Obs#Obs"
            });

            // The email helper is created first because its model instance is handed to the nota
            // helper on the next line.
            Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService midNotaLoteMovEmailDSDomainService1 = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(Headers) { IsSecure = IsSecure };
            // The nota helper is built on the email helper's GetEDM() result, so both queries come
            // from one model instance and the join below can be composed as a single query.
            Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeDSDomainService midNotaNfeDSDomainService1 = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeDSDomainService(midNotaLoteMovEmailDSDomainService1.GetEDM(), Headers) { IsSecure = IsSecure };

            // This filtered email query is the outer side of the join.
            var qry2 = midNotaLoteMovEmailDSDomainService1.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch_Conv);
            // The raw serializedEntitySearch, not the converted string, is rewritten again here
            // for MidNotaNfe with index 1 and its own field list, so each side of the join gets
            // its own filter.
            var qry3 = midNotaNfeDSDomainService1.GetMidNotaNfeByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNFeLoteMovEmailSelection", "MidNotaNfe", 1,
                new[] { 
                    "IdCadastro#IdCadastro",
                    "ArquivoRecebido#ArquivoRecebido",
                    "ChaveAcessoMid#ChaveAcessoMid",
                    "ChaveAcessoRecebida#ChaveAcessoRecebida",
                    "CnpjCpf#CnpjCpf",
                    "CodigoPfj#CodigoPfj",
                    "CodStatus#CodStatus",
                    "ConsultaExterna#ConsultaExterna",
                    "DataExportXmlS3#DataExportXmlS3",
                    "DataHoraAutorizacao#DataHoraAutorizacao",
                    "DataHoraCancelamento#DataHoraCancelamento",
                    "DataHoraContingencia#DataHoraContingencia",
                    "DataHoraDenegada#DataHoraDenegada",
                    "DataHoraInutilizacao#DataHoraInutilizacao",
                    "DataHoraRecepcao#DataHoraRecepcao",
                    "DataHoraRetorno#DataHoraRetorno",
                    "DescrStatus#DescrStatus",
                    "IndicaCancelada#IndicaCancelada",
                    "IndicaMigracao#IndicaMigracao",
                    "JustificativaContingencia#JustificativaContingencia",
                    "LxStatusHubfiscal#LxStatusHubfiscal",
                    "LxStatusNota#LxStatusNota",
                    "LxTipoAutorizacao#LxTipoAutorizacao",
                    "NfEmailTerceiro#NfEmailTerceiro",
                    "NfEmissao#NfEmissao",
                    "NfNumero#NfNumero",
                    "NfNumeroFinal#NfNumeroFinal",
                    "NfSerie#NfSerie",
                    "NomeFantasiaApelido#NomeFantasiaApelido",
                    "ProtocoloAutorizacao#ProtocoloAutorizacao",
                    "ProtocoloCancelamento#ProtocoloCancelamento",
                    "ProtocoloContingencia#ProtocoloContingencia",
                    "ProtocoloDenegada#ProtocoloDenegada",
                    "ProtocoloInutilizacao#ProtocoloInutilizacao",
                    "XmlDistribuicao#XmlDistribuicao",
                    "XmlExportPath#XmlExportPath",
                    "XmlRecebido#XmlRecebido"
                }
                ));
            // This is an inner join on IdNota. An email row with no matching nota is dropped, and
            // a nota matched by several email rows appears once for each of them. DataEnvio then
            // orders the pairs for paging.
            var qry4 = qry2.Join(qry3, MidNotaLoteMovEmail_Rep5 => MidNotaLoteMovEmail_Rep5.IdNota, MidNotaNfe_Rep2 => MidNotaNfe_Rep2.IdNota, (MidNotaLoteMovEmail_Rep5, MidNotaNfe_Rep2) => new { MidNotaLoteMovEmail_Rep5 = MidNotaLoteMovEmail_Rep5, MidNotaNfe_Rep2 = MidNotaNfe_Rep2 }).OrderBy(pair => pair.MidNotaLoteMovEmail_Rep5.DataEnvio);

            // Only four fields are copied into each result: three from the email row and
            // IdCadastro from the nota.
            var qry5 = from pair in qry4 select new MidNotaNFeLoteMovEmailSelection
            {
                DataEnvio = pair.MidNotaLoteMovEmail_Rep5.DataEnvio,
                IdCadastro = pair.MidNotaNfe_Rep2.IdCadastro,
                IdNota = pair.MidNotaLoteMovEmail_Rep5.IdNota,
                LxStatusEmail = pair.MidNotaLoteMovEmail_Rep5.LxStatusEmail
            };

            // Skip and Take apply after the join and ordering, so a page counts joined pairs, not
            // email rows.
            return qry5.Skip(skip).Take(take);
        }

        /// <summary>
        /// The search string is ignored, and the method returns the constant 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetMidNotaNFeLoteMovEmailSelectionCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #region Methods to expose interface for QBE over each Entity

        [MidEmailEntradaPorServidorQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto()]
        public IEnumerable<MidEmailEntradaPorServidor> GetJsonPagedMidEmailEntradaPorServidor(string serializedEntitySearch, int skip, int take)
        {
            // Hands its arguments to GetPagedMidEmailEntradaPorServidor and returns that result as
            // an IEnumerable.
            return GetPagedMidEmailEntradaPorServidor(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The search string is ignored, and the method returns the constant 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetMidEmailEntradaPorServidorCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #region [--- MidCadastro ---]

        #region [- UPDATE MidCadastro -]

        /// <summary>
        /// The body only runs the authorization step. The entity argument is not read here.
        /// </summary>
        [Update()]
        [MidCadastroUpdateCustomAuthorizationAuto()]
        [MidCadastroUpdateCustomAuthorization()]
        public void UpdateMidCadastro(MidCadastro entity)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            // IsSecure: indica se todas as validaçőes de segurança se basearam na mesma operaçăo e entidades, então o dominio de entidades de menor granularidade năo executa novamente - o que torna a operaçăo mais performática.
            if (!IsSecure)
            {
                // Unlike the query methods, this uses exact equality with a single operation name.
                // The check is skipped when UpdateMidCadastro is the running operation and runs
                // when the method is reached from another operation or without a context.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidCadastro")
                {
                    // Excute call method for single Entity verification over operation parameter object            
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    // A denial throws a DomainException carrying the attribute's message. On
                    // approval IsSecure is set, so later checks in this instance are skipped.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]
        }

        #endregion [- UPDATE MidCadastro -]

        #region [- INSERT MidCadastro -]

        /// <summary>
        /// The body only runs the authorization step. The entity argument is not read here.
        /// </summary>
        [Insert()]
        [MidCadastroInsertCustomAuthorization()]
        [MidCadastroInsertCustomAuthorizationAuto()]
        public void InsertMidCadastro(MidCadastro entity)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            // IsSecure: indica se todas as validaçőes de segurança se basearam na mesma operaçăo e entidades, então o dominio de entidades de menor granularidade năo executa novamente - o que torna a operaçăo mais performática.
            if (!IsSecure)
            {
                // The explicit check is skipped only when InsertMidCadastro is itself the running
                // operation or IsSecure is already true.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidCadastro")
                {
                    // Excute call method for single Entity verification over operation parameter object            
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]
        }

        #endregion [- INSERT MidCadastro -]

        #region [- DELETE MidCadastro -]

        /// <summary>
        /// The body only runs the authorization step. The entity argument is not read here.
        /// </summary>
        [Delete()]
        [MidCadastroDeleteCustomAuthorizationAuto()]
        [MidCadastroDeleteCustomAuthorization()]
        public void DeleteMidCadastro(MidCadastro entity)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            // IsSecure: indica se todas as validaçőes de segurança se basearam na mesma operaçăo e entidades, então o dominio de entidades de menor granularidade năo executa novamente - o que torna a operaçăo mais performática.
            if (!IsSecure)
            {
                // The explicit check is skipped only when DeleteMidCadastro is itself the running
                // operation or IsSecure is already true.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidCadastro")
                {
                    // Excute call method for single Entity verification over operation parameter object            
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]
        }

        #endregion [- DELETE MidCadastro -]

        #endregion [--- MidCadastro ---]


        #region [--- MidCadastroCertificado ---]

        #region [- UPDATE MidCadastroCertificado -]

        /// <summary>
        /// The body only runs the authorization step. The entity argument is not read here.
        /// </summary>
        [Update()]
        [MidCadastroCertificadoUpdateCustomAuthorizationAuto()]
        [MidCadastroCertificadoUpdateCustomAuthorization()]
        public void UpdateMidCadastroCertificado(MidCadastroCertificado entity)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            // IsSecure: indica se todas as validaçőes de segurança se basearam na mesma operaçăo e entidades, então o dominio de entidades de menor granularidade năo executa novamente - o que torna a operaçăo mais performática.
            if (!IsSecure)
            {
                // The explicit check is skipped only when UpdateMidCadastroCertificado is itself
                // the running operation or IsSecure is already true.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidCadastroCertificado")
                {
                    // Excute call method for single Entity verification over operation parameter object            
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]
        }

        #endregion [- UPDATE MidCadastroCertificado -]


        #region [- INSERT MidCadastroCertificado -]

        /// <summary>
        /// The body only runs the authorization step. The entity argument is not read here.
        /// </summary>
        [Insert()]
        [MidCadastroCertificadoInsertCustomAuthorization()]
        [MidCadastroCertificadoInsertCustomAuthorizationAuto()]
        public void InsertMidCadastroCertificado(MidCadastroCertificado entity)
        {
            #region [++++++++++++++++++++ **** VALIDAÇĂO DE SEGURANÇA **** ++++++++++++++++++++]

            // IsSecure: indica se todas as validaçőes de segurança se basearam na mesma operaçăo e entidades, então o dominio de entidades de menor granularidade năo executa novamente - o que torna a operaçăo mais performática.
            if (!IsSecure)
            {
                // The explicit check is skipped only when InsertMidCadastroCertificado is itself
                // the running operation or IsSecure is already true. A denial throws before the
                // method returns.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidCadastroCertificado")
                {
                    // Excute call method for single Entity verification over operation parameter object            
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            #endregion [-------------------- **** VALIDAÇĂO DE SEGURANÇA **** --------------------]
        }

        #endregion [- INSERT MidCadastroCertificado -]

        #endregion [--- MidCadastroCertificado ---]


    }
}
