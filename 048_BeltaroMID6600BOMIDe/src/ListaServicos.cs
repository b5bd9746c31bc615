using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.VisoesNFCeDS;

namespace Beltaro.MID6600.BO.MIDe
{
    /// <summary>
    /// The SEFAZ web services registered in the MID (MID_SERVICO with its details, read as
    /// VisoesNFCeDS's MidServico), searched by group (LX_GRUPO_SERVICO), service type
    /// (ServicoTipo), product, state and schema version. ConfiguracaoServico keeps here the
    /// services it chose for one request (AddMidervicoLista) and the operations find them again
    /// by their detail id (FindMidServico). The registered services are read once per instance,
    /// on the first search. Written from its callers; no file held it.
    /// </summary>
    public class ListaServicos : IDisposable
    {
        private List<MidServico> _servicosCadastrados;
        private readonly List<MidServico> _servicosEscolhidos = new List<MidServico>();

        private List<MidServico> ServicosCadastrados
        {
            get
            {
                if (_servicosCadastrados == null)
                {
                    using (VisoesNFCeDSDomainService service = new VisoesNFCeDSDomainService() { IsSecure = true })
                    {
                        _servicosCadastrados = service.GetMidServico().ToList();
                    }
                }
                return _servicosCadastrados;
            }
        }

        /// <summary>
        /// Every service of the group, type and product with a detail, active or not, in the given
        /// state (any state when uf is empty); callers take the detail ids to find the batches sent
        /// through any of them.
        /// </summary>
        public List<MidServico> GetServicos_Geral(byte lxGrupoServico, ServicoTipo servicoTipo, int idProduto, string uf = null)
        {
            return Filtra(lxGrupoServico, servicoTipo, idProduto, uf, null, false).ToList();
        }

        /// <summary>
        /// The active services of the group, type and product, in the given state (any state when
        /// uf is empty) and of the given schema version (any version when empty).
        /// </summary>
        public List<MidServico> GetServicos(byte lxGrupoServico, ServicoTipo servicoTipo, int idProduto, string uf = null, string versaoSchema = null)
        {
            return Filtra(lxGrupoServico, servicoTipo, idProduto, uf, versaoSchema, true).ToList();
        }

        /// <summary>
        /// The active services of the group, type and product for the schema version of the XML
        /// being sent (any version when empty), in the emitter's state.
        /// </summary>
        public List<MidServico> GetServicosVersaoEspecifica(byte lxGrupoServico, ServicoTipo servicoTipo, int idProduto, string versaoSchema, string uf)
        {
            return Filtra(lxGrupoServico, servicoTipo, idProduto, uf, versaoSchema, true).ToList();
        }

        /// <summary>
        /// The service of the detail id: first among those chosen for this request, then among all
        /// registered ones; null when there is none.
        /// </summary>
        public MidServico FindMidServico(int? idServicoDetalhe)
        {
            // No caller checks for null: a detail never chosen (e.g. an NF-e's contingency DANFE service, id 0) gives an empty service.
            return _servicosEscolhidos.FirstOrDefault(f => f.IdServicoDetalhe == idServicoDetalhe)
                ?? ServicosCadastrados.FirstOrDefault(f => f.IdServicoDetalhe == idServicoDetalhe) ?? new MidServico();
        }

        /// <summary>
        /// Keeps a chosen service for this request; one entry per detail id.
        /// </summary>
        public void AddMidervicoLista(MidServico servico)
        {
            if (servico == null)
                return;

            _servicosEscolhidos.RemoveAll(f => f.IdServicoDetalhe == servico.IdServicoDetalhe);
            _servicosEscolhidos.Add(servico);
        }

        /// <summary>
        /// Drops the chosen service of the detail id (a batch moved to another service).
        /// </summary>
        public void ExcluiMidServicoLista(int? idServicoDetalhe)
        {
            _servicosEscolhidos.RemoveAll(f => f.IdServicoDetalhe == idServicoDetalhe);
        }

        private IEnumerable<MidServico> Filtra(byte lxGrupoServico, ServicoTipo servicoTipo, int idProduto, string uf, string versaoSchema, bool somenteAtivos)
        {
            return ServicosCadastrados.Where(f => f.IdServicoDetalhe.HasValue
                && f.LxGrupoServico == lxGrupoServico
                && f.IdServicoTipo == (int)servicoTipo
                && f.IdProduto == idProduto
                && (string.IsNullOrEmpty(uf) || string.Equals(f.Uf, uf, StringComparison.OrdinalIgnoreCase))
                && (string.IsNullOrEmpty(versaoSchema) || f.VersaoSchema == versaoSchema)
                && (!somenteAtivos || (!f.Inativo && f.DetalheInativo != true)));
        }

        public void Dispose()
        {
        }
    }
}
