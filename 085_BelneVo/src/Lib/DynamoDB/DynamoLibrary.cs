/*
 * Routes record writes, deletes and searches to one DynamoDB table per environment, chosen by
 * whether the environment string contains PRD, HML or DEV. Writes and deletes build a typed item
 * for each matching environment and hand it to the shared DynamoService. Searches instead scan the
 * named table directly through the low-level client and copy each attribute into a MIDeBase. The
 * constructor creates the single client that both paths reuse. A string naming several
 * environments acts on several tables, and search results from them are concatenated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;
using Amazon.Runtime;
using Amazon.DynamoDBv2.DataModel;

using Amazon.DynamoDBv2.DocumentModel;

namespace BelneVo.Lib.DynamoDB
{
    public class DynamoLibrary
    {
        public readonly DynamoDBContext DbContext;
        public AmazonDynamoDBClient DynamoClient;
        public DynamoService _dynamoService;

        public String _AccessKey { get; set; }
        public String _SecretKey { get; set; }

        /// <summary>
        /// Holds the filter built by the most recent search call. Each environment block replaces
        /// it, so after a search over several tables it holds the filter of the last table scanned.
        /// </summary>
        public ScanFilter scanFilter { get; private set; }


        public DynamoLibrary(String sAccessKey, String sSecretKey)
        {
            // Credentials go straight to the client and the region is fixed to US East 1, so every
            // table name below is resolved in that region.
            DynamoClient = new AmazonDynamoDBClient(sAccessKey, sSecretKey, RegionEndpoint.USEast1);
            // The service receives this same client instance, so typed writes and the raw scans
            // below share one connection configuration.
            _dynamoService = new DynamoService(sAccessKey, sSecretKey, DynamoClient);
        }


        #region Operations MIDeBase
        /// <summary>
        /// Stores one item for each environment tag found in sAmbiente. For example, "PRD+HML"
        /// writes the same record to the PRD and HML tables and returns true, while "prd" matches
        /// nothing because Contains is case-sensitive, so it returns false without writing.
        /// </summary>
        public bool AddMIDeDyn(String strIDChave, String strStatusNota, String strLocalOrigem, String strCNPJ, String strSerie, String strNroNF, String strIdProduto, String sAmbiente)
        {
            bool lValue = false;
            // The checks are independent rather than else-if, so a string naming several
            // environments writes to each one. A null sAmbiente throws here before any write.
            if (sAmbiente.Contains("PRD"))
            {
                MIDeDyn item = new MIDeDyn() { IDChave = strIDChave, StatusNota = strStatusNota, LocalOrigem = strLocalOrigem, CNPJ = strCNPJ, Serie = strSerie, NroNF = strNroNF, IdProduto = strIdProduto };
                _dynamoService.Store<MIDeDyn>(item);
                lValue = true;
            }
            if (sAmbiente.Contains("HML"))
            {
                MIDeDynHML item = new MIDeDynHML() { IDChave = strIDChave, StatusNota = strStatusNota, LocalOrigem = strLocalOrigem, CNPJ = strCNPJ, Serie = strSerie, NroNF = strNroNF, IdProduto = strIdProduto };
                _dynamoService.Store<MIDeDynHML>(item);
                lValue = true;
            }
            if (sAmbiente.Contains("DEV"))
            {
                MIDeDynDEV item = new MIDeDynDEV() { IDChave = strIDChave, StatusNota = strStatusNota, LocalOrigem = strLocalOrigem, CNPJ = strCNPJ, Serie = strSerie, NroNF = strNroNF, IdProduto = strIdProduto };
                _dynamoService.Store<MIDeDynDEV>(item);
                lValue = true;
            }

            // True only means at least one tag matched. Exceptions from Store are not caught here,
            // so they reach the caller instead of producing false.
            return lValue;
        }

        /// <summary>
        /// Uses the same routing and return rule as AddMIDeDyn, but each matching item goes through
        /// UpdateItem instead of Store.
        /// </summary>
        public bool ModifyMIDeDyn(String strIDChave, String strStatusNota, String strLocalOrigem, String strCNPJ, String strSerie, String strNroNF, String strIdProduto, String sAmbiente)
        {
            bool lValue = false;
            if (sAmbiente.Contains("PRD"))
            {
                MIDeDyn item = new MIDeDyn() { IDChave = strIDChave, StatusNota = strStatusNota, LocalOrigem = strLocalOrigem, CNPJ = strCNPJ, Serie = strSerie, NroNF = strNroNF, IdProduto = strIdProduto };
                _dynamoService.UpdateItem<MIDeDyn>(item);
                lValue = true;
            }
            if (sAmbiente.Contains("HML"))
            {
                MIDeDynHML item = new MIDeDynHML() { IDChave = strIDChave, StatusNota = strStatusNota, LocalOrigem = strLocalOrigem, CNPJ = strCNPJ, Serie = strSerie, NroNF = strNroNF, IdProduto = strIdProduto };
                _dynamoService.UpdateItem<MIDeDynHML>(item);
                lValue = true;
            }
            if (sAmbiente.Contains("DEV"))
            {
                MIDeDynDEV item = new MIDeDynDEV() { IDChave = strIDChave, StatusNota = strStatusNota, LocalOrigem = strLocalOrigem, CNPJ = strCNPJ, Serie = strSerie, NroNF = strNroNF, IdProduto = strIdProduto };
                _dynamoService.UpdateItem<MIDeDynDEV>(item);
                lValue = true;
            }

            return lValue;
        }

        /// <summary>
        /// Scans, rather than queries, each selected table with all six attributes required to
        /// equal the arguments. Matches from every selected table are returned in PRD, HML, DEV
        /// order.
        /// </summary>
        public IEnumerable<MIDeBase> SearchRecordsByMIDeDyn(String strStatusNota, String strLocalOrigem, String strCNPJ, String strSerie, String strNroNF, String strIdProduto, String sAmbiente)
        {
            IList<MIDeBase> lValue = new List<MIDeBase>();

            if (sAmbiente.Contains("PRD"))
            {
                // LoadTable fetches the table description by name on each call, so this name must
                // match the table's name exactly.
                ITable productCatalog = Table.LoadTable(DynamoClient, "MIDeDyn");
                scanFilter = new ScanFilter();
                // Conditions added to one ScanFilter must all hold, so a record is returned only
                // when every one of the six attributes equals its argument.
                scanFilter.AddCondition("StatusNota", ScanOperator.Equal, strStatusNota);
                scanFilter.AddCondition("LocalOrigem", ScanOperator.Equal, strLocalOrigem);
                scanFilter.AddCondition("CNPJ", ScanOperator.Equal, strCNPJ);
                scanFilter.AddCondition("Serie", ScanOperator.Equal, strSerie);
                scanFilter.AddCondition("NroNF", ScanOperator.Equal, strNroNF);
                scanFilter.AddCondition("IdProduto", ScanOperator.Equal, strIdProduto);
                // GetRemaining follows the scan's pagination until every page is read, so the
                // whole table is traversed before the loop starts.
                foreach (Document item in productCatalog.Scan(scanFilter).GetRemaining())
                {
                    MIDeBase midr = new MIDeBase();
                    // Each attribute is read by name and converted to String. The HML and DEV
                    // blocks below copy the same seven fields in the same way.
                    midr.IDChave = (String)item["IDChave"];
                    midr.LocalOrigem = (String)item["LocalOrigem"];
                    midr.StatusNota = (String)item["StatusNota"];
                    midr.CNPJ = (String)item["CNPJ"];
                    midr.Serie = (String)item["Serie"];
                    midr.NroNF = (String)item["NroNF"];
                    midr.IdProduto = (String)item["IdProduto"];
                    lValue.Add(midr);
                }
            }

            // Runs in addition to the PRD block when both tags are present, appending to the same
            // list.
            if (sAmbiente.Contains("HML"))
            {
                ITable productCatalog = Table.LoadTable(DynamoClient, "MIDeDynHML");
                scanFilter = new ScanFilter();
                scanFilter.AddCondition("StatusNota", ScanOperator.Equal, strStatusNota);
                scanFilter.AddCondition("LocalOrigem", ScanOperator.Equal, strLocalOrigem);
                scanFilter.AddCondition("CNPJ", ScanOperator.Equal, strCNPJ);
                scanFilter.AddCondition("Serie", ScanOperator.Equal, strSerie);
                scanFilter.AddCondition("NroNF", ScanOperator.Equal, strNroNF);
                scanFilter.AddCondition("IdProduto", ScanOperator.Equal, strIdProduto);
                foreach (Document item in productCatalog.Scan(scanFilter).GetRemaining())
                {
                    MIDeBase midr = new MIDeBase();
                    midr.IDChave = (String)item["IDChave"];
                    midr.LocalOrigem = (String)item["LocalOrigem"];
                    midr.StatusNota = (String)item["StatusNota"];
                    midr.CNPJ = (String)item["CNPJ"];
                    midr.Serie = (String)item["Serie"];
                    midr.NroNF = (String)item["NroNF"];
                    midr.IdProduto = (String)item["IdProduto"];
                    lValue.Add(midr);
                }
            }

            if (sAmbiente.Contains("DEV"))
            {
                ITable productCatalog = Table.LoadTable(DynamoClient, "MIDeDynDEV");
                scanFilter = new ScanFilter();
                scanFilter.AddCondition("StatusNota", ScanOperator.Equal, strStatusNota);
                scanFilter.AddCondition("LocalOrigem", ScanOperator.Equal, strLocalOrigem);
                scanFilter.AddCondition("CNPJ", ScanOperator.Equal, strCNPJ);
                scanFilter.AddCondition("Serie", ScanOperator.Equal, strSerie);
                scanFilter.AddCondition("NroNF", ScanOperator.Equal, strNroNF);
                scanFilter.AddCondition("IdProduto", ScanOperator.Equal, strIdProduto);
                foreach (Document item in productCatalog.Scan(scanFilter).GetRemaining())
                {
                    MIDeBase midr = new MIDeBase();
                    midr.IDChave = (String)item["IDChave"];
                    midr.LocalOrigem = (String)item["LocalOrigem"];
                    midr.StatusNota = (String)item["StatusNota"];
                    midr.CNPJ = (String)item["CNPJ"];
                    midr.Serie = (String)item["Serie"];
                    midr.NroNF = (String)item["NroNF"];
                    midr.IdProduto = (String)item["IdProduto"];
                    lValue.Add(midr);
                }
            }

            // ToList copies the accumulated list, so the caller gets a List<MIDeBase>. It is empty
            // when no tag matched or no record passed the filter.
            return lValue.ToList();
        }

        /// <summary>
        /// Finds records whose IDChave equals the argument, using the same environment routing and
        /// field mapping as SearchRecordsByMIDeDyn. A record present in two selected tables appears
        /// twice.
        /// </summary>
        public IEnumerable<MIDeBase> SearchMIDeDyns(String strIDChave, String sAmbiente)
        {
            IList<MIDeBase> lValue = new List<MIDeBase>();

            if (sAmbiente.Contains("PRD"))
            {
                ITable productCatalog = Table.LoadTable(DynamoClient, "MIDeDyn");
                scanFilter = new ScanFilter();
                // There is only one condition here, but this is still a scan that reads across the
                // table and applies the filter to what is read.
                scanFilter.AddCondition("IDChave", ScanOperator.Equal, strIDChave);
                foreach (Document item in productCatalog.Scan(scanFilter).GetRemaining())
                {
                    MIDeBase midr = new MIDeBase();
                    midr.IDChave = (String)item["IDChave"];
                    midr.LocalOrigem = (String)item["LocalOrigem"];
                    midr.StatusNota = (String)item["StatusNota"];
                    midr.CNPJ = (String)item["CNPJ"];
                    midr.Serie = (String)item["Serie"];
                    midr.NroNF = (String)item["NroNF"];
                    midr.IdProduto = (String)item["IdProduto"];
                    lValue.Add(midr);
                }
            }

            if (sAmbiente.Contains("HML"))
            {
                ITable productCatalog = Table.LoadTable(DynamoClient, "MIDeDynHML");
                scanFilter = new ScanFilter();
                scanFilter.AddCondition("IDChave", ScanOperator.Equal, strIDChave);
                foreach (Document item in productCatalog.Scan(scanFilter).GetRemaining())
                {
                    MIDeBase midr = new MIDeBase();
                    midr.IDChave = (String)item["IDChave"];
                    midr.LocalOrigem = (String)item["LocalOrigem"];
                    midr.StatusNota = (String)item["StatusNota"];
                    midr.CNPJ = (String)item["CNPJ"];
                    midr.Serie = (String)item["Serie"];
                    midr.NroNF = (String)item["NroNF"];
                    midr.IdProduto = (String)item["IdProduto"];
                    lValue.Add(midr);
                }
            }

            if (sAmbiente.Contains("DEV"))
            {
                ITable productCatalog = Table.LoadTable(DynamoClient, "MIDeDynDEV");
                scanFilter = new ScanFilter();
                scanFilter.AddCondition("IDChave", ScanOperator.Equal, strIDChave);
                foreach (Document item in productCatalog.Scan(scanFilter).GetRemaining())
                {
                    MIDeBase midr = new MIDeBase();
                    midr.IDChave = (String)item["IDChave"];
                    midr.LocalOrigem = (String)item["LocalOrigem"];
                    midr.StatusNota = (String)item["StatusNota"];
                    midr.CNPJ = (String)item["CNPJ"];
                    midr.Serie = (String)item["Serie"];
                    midr.NroNF = (String)item["NroNF"];
                    midr.IdProduto = (String)item["IdProduto"];
                    lValue.Add(midr);
                }
            }

            return lValue.ToList();
        }

        /// <summary>
        /// Reads through the service using the MIDeDyn type only, so it covers just the table that
        /// type maps to, with no environment choice.
        /// </summary>
        public IEnumerable<MIDeDyn> GetAllMIDeDyns()
        {
            return _dynamoService.GetAll<MIDeDyn>();
        }

        /// <summary>
        /// Deletes the given object through the service. The target table is fixed by the MIDeDyn
        /// type rather than chosen by an environment string.
        /// </summary>
        public void DeleteMIDeDyn(MIDeDyn MIDeDyn)
        {
            _dynamoService.DeleteItem<MIDeDyn>(MIDeDyn);
        }

        /// <summary>
        /// Deletes the entry with this access key from each environment's table the string names, with
        /// the same routing as AddMIDeDyn; the return value only means some environment matched.
        /// </summary>
        public bool DeleteMIDeDyn(String strIDChave, String sAmbiente)
        {
            bool lValue = false;
            if (sAmbiente.Contains("PRD"))
            {
                // Only IDChave is set on the item, so that single value is all the service
                // receives to identify the entry to delete.
                _dynamoService.DeleteItem<MIDeDyn>(new MIDeDyn() { IDChave = strIDChave });
                lValue = true;
            }
            if (sAmbiente.Contains("HML"))
            {
                _dynamoService.DeleteItem<MIDeDynHML>(new MIDeDynHML() { IDChave = strIDChave });
                lValue = true;
            }
            if (sAmbiente.Contains("DEV"))
            {
                _dynamoService.DeleteItem<MIDeDynDEV>(new MIDeDynDEV() { IDChave = strIDChave });
                lValue = true;
            }

            return lValue;
        }

        #endregion


        private enum EnvironmentType
        {
            HML = 1,
            PRD = 2,
            DEV = 3
        }

    }
}
