using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjEtlRepositorio : LjEtlRepositorioModel
    {
        /// <summary>
        /// Both caches are keyed by idEtlTipo. The first source type seen for an id fixes its key
        /// list and table name for the rest of the process.
        /// </summary>
        private static Dictionary<int, List<System.Reflection.PropertyInfo>> _KeyInfo = new Dictionary<int, List<System.Reflection.PropertyInfo>>();
        private static Dictionary<int, string> _TableInfo = new Dictionary<int, string>();

        /// <summary>LX_ETL_TIPO of the fiscal devices (LJV_ETL_ECF).</summary>
        public const short ETlIdTipoTableEcf = 1001;

        /// <summary>
        /// Método para inserir seus repositórios a serem enviados via conexão masster
        /// Ao inserir um repositório irá ler os atributos para gerar a sintax do Filtro e o nome da tabela
        /// </summary>
        /// <param name="idEtlTipo">Identificação do repositório na tablea LX_ETL_TIPO</param>
        /// <param name="source">Objeto source que se deseja inserir no repositório</param>
        public static bool InsertNew(Int16 idEtlTipo, object source, bool delete = false, DateTime? dataEnvio = null)
        {
            if (!_KeyInfo.ContainsKey(idEtlTipo))
            {
                _KeyInfo[idEtlTipo] = source.GetType().GetRuntimeProperties().Where(it => it.GetCustomAttribute<PrimaryKeyAttribute>() != null).ToList();
            }

            if (!_TableInfo.ContainsKey(idEtlTipo))
            {
                // A type without a Table attribute yields null here, and reading Name then throws.
                _TableInfo[idEtlTipo] = source.GetType().GetTypeInfo().GetCustomAttribute<TableAttribute>(true).Name;
            }

            // IndicaEnviadoMaster is true exactly when a send time is given.
            var obj = new LjEtlRepositorio { IdEtlTipo = idEtlTipo, Tabela = _TableInfo[idEtlTipo], IndicaExclusao = delete, 
                Filtro = ""  ,IndicaEnviadoMaster = dataEnvio == null ? false : true, DataHoraEnvio = dataEnvio};
            var filtro = "";

            // Key columns are joined with {#} in property order, for example
            // ID_LOJA=3{#}ID_TERMINAL=1. A null key value throws on ToString.
            foreach (var key in _KeyInfo[idEtlTipo])
            {
                filtro += (filtro != string.Empty ? @"{#}" : "") +
                    @key.GetCustomAttribute<ColumnAttribute>().Name + "=" + source.GetPropertyValue(key.Name).ToString();
            }

           obj.Filtro = filtro;
            
            obj.Save();

            return true;
        }
    }
}
