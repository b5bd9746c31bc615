/*
 * Receives service definitions with their items, checks them, and saves them as new or updated
 * service rows. It also reads service data back from a stored procedure and groups it per service.
 * HandleServicoData runs FixStringData and the validation first. It then finds the integration row
 * matching the pair of origin id and PDE id, and from that picks UpdateServico or AddServico. All
 * inserts and updates go through one IDBScope and are saved only by its Commit.
 * RetrieveServicosData turns flat rows, each holding one service and one item, into DadosServico
 * objects that carry their item lists.
 */
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Servico;
using Beltaro.MID6601.EDM;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    internal sealed class IntegracaoServicoValidator
    {
        /// <summary>
        /// Checks the header string fields, then the same kind of fields on every item. Items is
        /// iterated without a null check, so callers must make sure it is set; Validate in
        /// IntegracaoServicoRules does this.
        /// </summary>
        public static void Validate(DadosServico servicoData, IDictionary<int, byte> dict)
        {
            servicoData.ValidateStringProperty(c => c.Descricao, null, 90, true, false, false, false);
            servicoData.ValidateStringProperty(c => c.Url, null, 256, true, false, false, true);
            servicoData.ValidateStringProperty(c => c.UrlHomologacao, null, 256, true, false, false, true);
            servicoData.ValidateStringProperty(c => c.UrlDanfe, null, 256, false, false, false, true);
            servicoData.ValidateStringProperty(c => c.UrlDanfeHomologacao, null, 256, false, false, false, true);
            servicoData.ValidateStringProperty(c => c.IdPDE, null, 50, true, false, false, false);

            foreach (var item in servicoData.Items)
            {
                item.ValidateStringProperty(c => c.Versao, null, 5, true, false, false, false);
                item.ValidateStringProperty(c => c.UrlDanfeConsulta, null, 256, false, false, false, true);
                item.ValidateStringProperty(c => c.UrlDanfeHomologConsulta, null, 256, false, false, false, true);
            }
        }
    }

    public sealed class IntegracaoServicoRules
    {
        private const string PDEIdParameterName = "PDE_ID";
        private const string DadosServicoSP = "LX_MID.MID_CONSULTA_DADOS_SERVICO";

        /// <summary>
        /// Never null after construction, because a null argument is replaced by a NullLogger.
        /// </summary>
        private Integracao.ILogger _logger;

        /// <summary>
        /// Normalises selected URL and version strings before validation. The null guards matter
        /// because this runs before Validate's own null checks.
        /// </summary>
        private void FixStringData(DadosServico servicoData)
        {
            // Servico
            if (servicoData != null)
            {
                servicoData.FixStringPropertyValue(s => s.UrlDanfe, false, true);
                servicoData.FixStringPropertyValue(s => s.UrlDanfeHomologacao, false, true);
                servicoData.FixStringPropertyValue(s => s.UrlHomologacao, false, true);

                // ServicoDetalhe
                if (servicoData.Items != null)
                {
                    foreach (var item in servicoData.Items)
                    {
                        item.FixStringPropertyValue(s => s.Versao, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Upserts detail rows keyed by service id, schema version and type. Matches only have
        /// INATIVO refreshed. Stored items that are missing from the input are left untouched.
        /// </summary>
        private void UpdateServicoItems(IDBScope scope, int servicoId, IEnumerable<Integracao.Servico.ItemServico> items)
        {
            // Holds the last key handed out in this call. The first new row asks the table for its
            // next key, and later ones count up from there. For example, with a next value of 40,
            // three new items get 40, 41 and 42.
            int? LastItemId = null;
            var record = scope.ObjectContextAs<MID6601>();

            foreach (var item in items)
            {
                MID_SERVICO_DETALHE itemRecord = record.MID_SERVICO_DETALHE.FirstOrDefault(x =>
                    x.ID_SERVICO_FK == servicoId &&
                    x.VERSAO_SCHEMA == item.Versao &&
                    x.ID_SERVICO_TIPO_FK == item.Tipo);

                if (itemRecord == null)
                {
                    var nextItemId = (!LastItemId.HasValue ?
                            record.MID_SERVICO_DETALHE.GetPKNextValue(x => x.ID_SERVICO_DETALHE) : (LastItemId + 1)) ?? default(int);

                    LastItemId = nextItemId;

                    itemRecord = new MID_SERVICO_DETALHE
                    {
                        ID_SERVICO_FK = servicoId,
                        ID_SERVICO_DETALHE = nextItemId,
                        VERSAO_SCHEMA = item.Versao,
                        ID_SERVICO_TIPO_FK = item.Tipo,
                        INATIVO = item.Inativo
                    };

                    record.MID_SERVICO_DETALHE.AddObject(itemRecord);
                }
                else
                {
                    itemRecord.INATIVO = item.Inativo;
                }
            }
        }

        private void Validate(IDBScope scope, DadosServico servicoData)
        {
            // Runs before the null checks so that validation sees the normalised values.
            FixStringData(servicoData);

            if (servicoData == null)
            {
                throw new DomainException("Dados do serviço não foram definidos");
            }

            // An empty item list is rejected as well as a null one, so a service is never saved
            // without details.
            if (servicoData.Items == null || servicoData.Items.Count == 0)
            {
                throw new DomainException("Dados de items do serviço não foram definidos");
            }

            var tiposServicoData = servicoData.Items.Select(ts => ts.Tipo);

            // Maps each service type id named by the items to its LX_GRUPO_SERVICO value. Only
            // types that exist in the table are included.
            var dict = scope.ObjectContextAs<MID6601>()
                .MID_SERVICO_TIPO
                .Where(ts => tiposServicoData.Contains(ts.ID_SERVICO_TIPO))
                .ToDictionary(x => x.ID_SERVICO_TIPO, x => x.LX_GRUPO_SERVICO);

            IntegracaoServicoValidator.Validate(servicoData, dict);
        }

        /// <summary>
        /// Used only for a new service. It reserves a consecutive block of keys starting at the
        /// table's next value. For example, a next value of 40 with 3 items gives 40, 41 and 42,
        /// assigned in item order.
        /// </summary>
        private void AddServicoItems(IDBScope scope, MID_SERVICO servicoRecord, DadosServico servicoData)
        {
            var startId = scope.ObjectContextAs<MID6601>().MID_SERVICO_DETALHE.GetPKNextValue(x => x.ID_SERVICO_DETALHE);
            var itemsId = Enumerable.Range(startId, servicoData.Items.Count).ToArray();
            var idx = 0;

            foreach (var item in servicoData.Items)
            {
                MID_SERVICO_DETALHE servicoItem = new MID_SERVICO_DETALHE
                {
                    ID_SERVICO_DETALHE = itemsId[idx],
                    VERSAO_SCHEMA = item.Versao,
                    ID_SERVICO_TIPO_FK = item.Tipo,
                    INATIVO = item.Inativo
                };

                // The item is attached through the service's collection rather than by setting
                // ID_SERVICO_FK, so the link comes from the relationship.
                servicoRecord.MSERVICO_DETALHE_LISTA.Add(servicoItem);

                idx++;
            }
        }

        /// <summary>
        /// Overwrites every mapped column of an existing service from the incoming data, then
        /// upserts its items. The service's key and its integration row stay unchanged.
        /// </summary>
        private void UpdateServico(IDBScope scope, MID_SERVICO servicoRecord, DadosServico servicoData)
        {
            // Convert.ToByte throws when the value falls outside 0–255, before the result is
            // widened to short.
            servicoRecord.ID_UF_FK = (short)Convert.ToByte(servicoData.IdUnidadeFedarativa);
            servicoRecord.UF = servicoData.SiglaUnidadeFedarativa;
            servicoRecord.DESCR_SERVICO = servicoData.Descricao;
            servicoRecord.URL = servicoData.Url;
            servicoRecord.URL_HOMOLOGACAO = servicoData.UrlHomologacao;
            servicoRecord.URL_DANFE = servicoData.UrlDanfe;
            servicoRecord.URL_DANFE_HOMOLOGACAO = servicoData.UrlDanfeHomologacao;
            servicoRecord.ID_PRODUTO_FK = servicoData.IdProduto;
            servicoRecord.INATIVO = servicoData.Inativo;
            servicoRecord.ENVIO_INTERVALO = servicoData.IntervaloEnvio;
            servicoRecord.ENVIO_QTDE = servicoData.QuantidadeEnvio;
            servicoRecord.LX_GRUPO_SERVICO = Convert.ToByte(servicoData.Grupo);
            servicoRecord.INDICA_ASSINCRONO = servicoData.Assincrono;
            servicoRecord.INDICA_ENVIO_COMPACTADO = servicoData.EnvioCompactado;
            servicoRecord.ID_MUNICIPIO_FK = servicoData.IdMunicipio;

            this.UpdateServicoItems(scope, servicoRecord.ID_SERVICO, servicoData.Items);
        }

        /// <summary>
        /// Builds a new service with its items, and an integration row linking origin id and PDE id
        /// to it. HandleServicoData later uses that link to choose an update instead of an insert.
        /// </summary>
        private void AddServico(IDBScope scope, DadosServico servicoData)
        {
            var record = scope.ObjectContextAs<MID6601>();
            var servicoRecord = new MID_SERVICO
            {
                ID_SERVICO = record.MID_SERVICO.GetPKNextValue(s => s.ID_SERVICO),
                DESCR_SERVICO = servicoData.Descricao,
                URL = servicoData.Url,
                URL_HOMOLOGACAO = servicoData.UrlHomologacao,
                URL_DANFE = servicoData.UrlDanfe,
                URL_DANFE_HOMOLOGACAO = servicoData.UrlDanfeHomologacao,
                ID_PRODUTO_FK = servicoData.IdProduto,
                INATIVO = servicoData.Inativo,
                ENVIO_INTERVALO = servicoData.IntervaloEnvio,
                ENVIO_QTDE = servicoData.QuantidadeEnvio,
                LX_GRUPO_SERVICO = Convert.ToByte(servicoData.Grupo),
                INDICA_ASSINCRONO = servicoData.Assincrono,
                INDICA_ENVIO_COMPACTADO = servicoData.EnvioCompactado,
                ID_UF_FK = (short)Convert.ToByte(servicoData.IdUnidadeFedarativa),
                UF = servicoData.SiglaUnidadeFedarativa,
                ID_MUNICIPIO_FK = servicoData.IdMunicipio
            };

            // Items are attached before the service is added to the context, so both are added
            // together.
            this.AddServicoItems(scope, servicoRecord, servicoData);

            record.MID_SERVICO.AddObject(servicoRecord);

            MID_INTEGRACAO_SERVICO integracaoServicoRecord = new MID_INTEGRACAO_SERVICO
            {
                ID_SERVICO_PDE = servicoData.IdOrigem,
                PDE_ID = servicoData.IdPDE,
                MID_SERVICO = servicoRecord,
                DT_EVENTO = record.DatabaseCurrentDateTime()
            };

            record.MID_INTEGRACAO_SERVICO.AddObject(integracaoServicoRecord);
        }

        /// <summary>
        /// Falls back to 10 when no limit is given or the limit is zero or negative. For example,
        /// 25 gives 25, while 0 or null gives 10.
        /// </summary>
        private int DefineResultSetfRecordsCount(ServicoQuery qry)
        {
            int retResult = 10;

            if ((qry.QtdMaxRegistros != null) && (qry.QtdMaxRegistros > 0))
            {
                retResult = qry.QtdMaxRegistros.Value;
            }

            return retResult;
        }

        public IntegracaoServicoRules()
            : this(null)
        {
        }

        public IntegracaoServicoRules(Integracao.ILogger logger)
        {
            _logger = logger == null
                ? new Integracao.NullLogger()
                : logger;
        }

        /// <summary>
        /// Validation runs inside the scope because it also reads service types through it. A
        /// DomainException from Validate leaves the scope without committing.
        /// </summary>
        public IntegracaoResponse HandleServicoData(DadosServico servicoData)
        {
            using (IDBScope scope = DBScope.Begin<MID6601>(IsolationLevel.ReadUncommitted, false))
            {
                Validate(scope, servicoData);

                MID_INTEGRACAO_SERVICO integracaoServicoRecord = scope.ObjectContextAs<MID6601>()
                    .MID_INTEGRACAO_SERVICO
                    .FirstOrDefault(s =>
                        s.ID_SERVICO_PDE == servicoData.IdOrigem &&
                        s.PDE_ID == servicoData.IdPDE);

                if (integracaoServicoRecord != null)
                {
                    // Loads the related service explicitly, so UpdateServico receives a filled
                    // entity through the navigation property.
                    integracaoServicoRecord.MID_SERVICOReference.Load();

                    this.UpdateServico(scope, integracaoServicoRecord.MID_SERVICO, servicoData);
                }
                else
                {
                    this.AddServico(scope, servicoData);
                }

                try
                {
                    scope.Commit();
                }
                catch (Exception persistEx)
                {
                    DomainExceptionHelper.HandlePersistenceFailureAsDomainException(persistEx);
                }
            }

            return new IntegracaoResponse();
        }

        public IntegracaoResponse<DadosServico> RetrieveServicosData(ServicoQuery query)
        {
            // A blank version is rejected before any database scope is opened.
            if (string.IsNullOrWhiteSpace(query.ResultSetVersion))
            {
                throw new DomainException("Última versão de dados não foi informada");
            }

            using (IDBScope scope = DBScope.Begin<MID6601>(IsolationLevel.ReadCommitted, false))
            {
                DadosServico servicoData = null;

                Dictionary<int, DadosServico> dict = new Dictionary<int, DadosServico>();

                // Every returned service is stamped with this PDE id instead of a value from the
                // result set.
                string currentPDEId = scope.ObjectContextAs<MID6601>().MIDParameterAs<string>(PDEIdParameterName, Environment.MachineName);
                int maxRecordsCount = this.DefineResultSetfRecordsCount(query);

                using (var reader = scope.ObjectContextAs<MID6601>()
                    .FromStoredQuery(IntegracaoServicoRules.DadosServicoSP,
                        new { query.ResultSetVersion },
                        new { maxRecordsCount }))
                {
                    // Each row carries one service and one item, so the same service id repeats
                    // across rows. For example, rows (S1,I1), (S1,I2) and (S2,I3) give two
                    // services, with S1 holding two items.
                    while (reader.Read())
                    {
                        var servicoId = reader.GetValueAs<int>(DbReaderColumn.IdNameFrom<DadosServico>());

                        if (!dict.TryGetValue(servicoId, out servicoData))
                        {
                            servicoData = new DadosServico
                            {
                                IdOrigem = servicoId,
                                IdPDE = currentPDEId,
                                Items = new List<Integracao.Servico.ItemServico>()
                            };

                            // Only columns whose names start with this type's prefix fill the
                            // service. The item columns in the same row are read separately below.
                            reader.FillObject(servicoData, DbReaderColumn.PrefixNameFrom<DadosServico>());

                            dict.Add(servicoId, servicoData);
                        }

                        var itemId = reader.GetValueAs<int>(DbReaderColumn.IdNameFrom<Integracao.Servico.ItemServico>());

                        // A linear search within the current service drops repeated item rows, so
                        // each item id appears once per service.
                        var item = servicoData.Items.FirstOrDefault(sd => sd.IdOrigem == itemId);

                        if (item == null)
                        {
                            item = new Integracao.Servico.ItemServico { IdOrigem = itemId };

                            reader.FillObject(item, DbReaderColumn.PrefixNameFrom<Integracao.Servico.ItemServico>());

                            servicoData.Items.Add(item);
                        }
                    }
                }

                return new IntegracaoResponse<DadosServico>(dict.Values);

            } // IDBScope scope

        }
    }
}
