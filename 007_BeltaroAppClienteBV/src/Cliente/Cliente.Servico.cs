namespace Beltaro.AppCliente.BV.Cliente
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Reflection;
    using Beltaro.AppCliente.BV.Util;
    using Beltaro.Tools;

    /// <summary>
    /// Customers are not kept in the POS database: they are read from and sent to the store's
    /// customer service (ServiceFactory: UX, Ensemble or POS7, named by the appSettings entry
    /// TipoServicoCliente, at the base address UrlServicoCliente when one is set, else at the
    /// service's own address).
    /// </summary>
    public partial class Cliente
    {
        /// <summary>The customer service the store uses; null when none is set.</summary>
        public static IServicoCliente CriarServico()
        {
            EnumTipoServico tipo;
            if (!Enum.TryParse(ConfigurationManager.AppSettings["TipoServicoCliente"], true, out tipo))
                return null;
            string url = ConfigurationManager.AppSettings["UrlServicoCliente"];
            return url.IsNullOrEmpty() ? ServiceFactory.Criar(tipo) : ServiceFactory.Criar(tipo, url);
        }

        /// <summary>
        /// The customers of a search: the customer whose code or CPF/CNPJ the search compares
        /// (CodigoPfj or CnpjCpf), as the customer service's GetCrmPfj finds it. A search naming
        /// neither, or a store without a customer service, finds none.
        /// </summary>
        public static IEnumerable<Cliente> OnSearchingReplacement(List<EntitySearch> entitySearch)
        {
            object codigo = (entitySearch ?? new List<EntitySearch>())
                .Where(e => e.EntityName.IsNullOrEmpty() || e.EntityName == "Cliente" || e.EntityName == typeof(Cliente).FullName)
                .Select(e => e.GetExpressionValue("CodigoPfj") ?? e.GetExpressionValue("CnpjCpf"))
                .FirstOrDefault(e => e != null);
            if (codigo.IsNullOrEmpty())
                return new List<Cliente>();

            IServicoCliente servico = CriarServico();
            if (servico == null)
                return new List<Cliente>();
            return servico.GetResponse("GetCrmPfj?codigoCliente=" + Uri.EscapeDataString(codigo.ToString())) ?? new List<Cliente>();
        }

        /// <summary>Takes the fields of another record of this customer (the one the customer service stored).</summary>
        public void CopyFrom(Cliente cliente)
        {
            foreach (PropertyInfo property in typeof(Cliente).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name != "ChangeState"))
                property.SetValue(this, property.GetValue(cliente, null), null);
        }
    }
}
