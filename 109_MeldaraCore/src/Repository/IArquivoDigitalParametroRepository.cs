using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
   /// <summary>
   /// Repository for digital file parameters, plus lookups of their allowed values.
   /// </summary>
   public interface IArquivoDigitalParametroRepository : IRepository<ArquivoDigitalParametro>
    {
       List<ArquivoDigitalParametro> RecuperarParametrosArquivoDigital(ArquivoDigital arquivoDigital);
       /// <summary>
       /// The table and column names arrive as strings, so renaming a column or table means every
       /// caller must change too.
       /// </summary>
       List<ConteudoParametro> RecuperarValoresParametros(int tipo, string nomeCampoValor, string nomeCampoDescricao, string nomeTabela);
    }
}
