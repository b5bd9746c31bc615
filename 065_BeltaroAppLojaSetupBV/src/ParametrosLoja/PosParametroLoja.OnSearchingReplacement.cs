namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.Collections.Generic;
    using System.Transactions;
    using System.ComponentModel.Composition;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.XPath;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    
    /// <summary>Classe que representa a entidade POS_SETUP_LOJA do banco de dados da aplicação.<para /> <b>DisplayName:</b> Parametros de Loja <para /> <b>Descrição:</b> </summary>
    public partial class PosParametroLoja : Beltaro.Data.Entity
    {

            /// <summary>
            /// Método auxiliar OnSearchingReplacement que pode ser criado pelo desenvolvedor para modificar a consutla que busca os registros de sua entidade.
            /// </summary>
            /// <param name="context">Entidade EF que define o modelo de dados do R2</param>
            /// <param name="dynQuery">String com os filtros impostos pelo grid de pesquisa</param>
            /// <param name="parameters">Parâmetros de banco que devem substituídos na consulta</param>
            /// <param name="entitySearchList">Lista de entidades a serem retornadas na consulta</param>
            /// <returns>IQueryable com os registros desta entidade</returns>
            public static IQueryable<PosParametroLoja> OnSearchingReplacement(Beltaro.POSConector.BM.ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<Beltaro.Tools.EntitySearch> entitySearchList)
            {
                // Returning null supplies no replacement query, so the default search for these
                // records applies. The context, dynQuery, parameters and entitySearchList
                // arguments are all unused here. A replacement would have to build its IQueryable
                // from context itself, and would need to apply the grid filters in dynQuery and
                // the values in parameters for the search results to still honour them.
                return null;
            }
    }
}
