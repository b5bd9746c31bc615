/*
 * Gives access to billing-group movement data and builds a per-emitter activation report. A single
 * MidFatGrupoMovDSDomainService is created in the constructor and shared by the two IQueryable
 * methods. Each of these methods sets that service's IsSecure flag before returning a deferred
 * query built on it, so the setting stays in place for later calls on the same instance. Dispose
 * releases the shared service. BuscaCnpjsDatas does not use it; it opens its own ExtendedMID6601
 * context and returns a list materialized inside that context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidFatGrupoMovDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidFatGrupoMovRules : IDisposable
    {

        /// <summary>
        /// Shared by every query method of the instance and released only in Dispose.
        /// </summary>
        private MidFatGrupoMovDSDomainService ctx;

        public MidFatGrupoMovRules()
        {
            ctx = new MidFatGrupoMovDSDomainService();
        }

        public IQueryable<MidFatGrupoMovProduto> GetMidFatGrupoMovProduto(Boolean secure = true)
        {
            // Overwrites the flag on the shared service, not per query; the value persists for
            // later calls on this instance.
            ctx.IsSecure = secure;
            return this.ctx.GetMidFatGrupoMovProduto();
        }

        public IQueryable<MidFatGrupoMov> GetMidFatGrupoMov(Boolean secure = true)
        {
            ctx.IsSecure = secure;
            return this.ctx.GetMidFatGrupoMov();
        }

        public void Consulta()
        {
            ExtendedMID6601 edm = new ExtendedMID6601();

            edm.ExecuteStoreQuery<DataTable>("SELECT ID_MID_PFJ, ID_GPECON FROM LX_MID.MID_PFJ").ToList();

            DataSet ds = new DataSet();
            var entityConnection = (System.Data.EntityClient.EntityConnection)edm.Connection;
            System.Data.SqlClient.SqlConnection conn = (System.Data.SqlClient.SqlConnection)entityConnection.StoreConnection;
            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("SELECT ID_MID_PFJ, ID_GPECON FROM LX_MID.MID_PFJ", conn);
            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
            sda.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string teste = dr["ID_MID_PFJ"].ToString();
            }
        }

        /// <summary>
        /// Returns one row per MID_PFJ record with its id, CNPJ_CPF and registration date. Each row
        /// also holds the earliest NF_EMISSAO among that emitter's authorized NFC-e notes and,
        /// separately, among its authorized NF-e notes. The whole projection, subqueries included,
        /// is one LINQ to Entities query that ToList executes before the context is disposed.
        /// </summary>
        public IList<RetornoCnpjsDatas> BuscaCnpjsDatas()
        {
            IList<RetornoCnpjsDatas> result = new List<RetornoCnpjsDatas>();
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                // The authorized status is converted to a byte once, outside the expression tree,
                // so the query compares LX_STATUS_NOTA with a captured value instead of a Convert
                // call that LINQ to Entities cannot translate.
                var eqm = new
                {
                    autorizado = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value)
                };

                var temp = (
                                from t in edm.MID_PFJ
                                select new RetornoCnpjsDatas
                                {
                                    idCadastroEmissor = t.ID_MID_PFJ,
                                    CNPJ = t.CNPJ_CPF,
                                    DataCadastro = t.DATA_CADASTRO,
                                    DataAtivacaoNFCe = (from j in edm.MID_NOTA_NFC
                                                        where j.ID_CADASTRO_EMISSOR_FK.Equals(t.ID_MID_PFJ)
                                                           && j.LX_STATUS_NOTA.Equals(eqm.autorizado)
                                                        select j.NF_EMISSAO).Min(),
                                    DataAtivacaoNFe = (from k in edm.MID_NOTA_NFE
                                                       where k.ID_CADASTRO_EMISSOR_FK.Equals(t.ID_MID_PFJ)
                                                          && k.LX_STATUS_NOTA.Equals(eqm.autorizado)
                                                       select k.NF_EMISSAO).Min()
                                }
                            );

                result = temp.ToList<RetornoCnpjsDatas>();
            }
            return result;
        }

        public void Dispose()
        {
            if (ctx != null)
            {
                this.ctx.Dispose();
            }
        }

        /// <summary>
        /// Classe para retorno da pesquisa CNPJs
        /// </summary>
        public class RetornoCnpjsDatas
        {
            /// <summary>
            /// Id do cadastro do emissor
            /// </summary>
            public Int32 idCadastroEmissor { get; set; }

            /// <summary>
            /// CNPJ
            /// </summary>
            public String CNPJ { get; set; }

            /// <summary>
            /// Data do cadastro
            /// </summary>
            public DateTime? DataCadastro { get; set; }

            /// <summary>
            /// Data de ativação NFC-e
            /// </summary>
            public DateTime? DataAtivacaoNFCe { get; set; }

            /// <summary>
            /// Data de ativação NFe
            /// </summary>
            public DateTime? DataAtivacaoNFe { get; set; }
        }
    }
}
