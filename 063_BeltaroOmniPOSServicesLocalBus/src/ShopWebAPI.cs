/*
 * Exposes HTTP endpoints that list stores from the local database and relay invoice operations to
 * a remote NFe service. The store listing reads LjvLoja rows only when the configured database
 * file exists and is non-empty, and copies each row into a Lojas object. Each invoice endpoint
 * builds a new NFeWebAPI client from the configured bus address, credentials and app id, then
 * forwards its arguments. Any exception becomes a null response, so a caller cannot tell a failure
 * from an empty reply.
 */
using Beltaro.OmniPOS.ServiceClient.NFe;
using Beltaro.OmniPOS.ServiceClient.Shop;
using System;
using System.Collections.Generic;
using System.Web.Http;

namespace Beltaro.OmniPOS.Services.LocalBus
{
  public class ShopWebApi : WebApiBase
  {
    [HttpGet]
    public List<Lojas> GetLjvLojaNoAssociations()
    {
      // Delegates unchanged, so both routes return the same list.
      return GetLjvLoja();
    }

    [HttpGet]
    public List<Lojas> GetLjvLoja()
    {
      var listaLoja = new List<Lojas>();
      var fileInfoDb = new System.IO.FileInfo(OmniConfiguration.DatabaseFile);
      // A missing or zero-length database file yields an empty list instead of an error, and no
      // connection is opened.
      if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile) || fileInfoDb.Length == 0) return listaLoja;

      Services.Base.OmniServiceBase.OpenConnection();
      foreach (var loja in LjvLoja.Query<LjvLoja>())
      {
        var lojaInfo = new Lojas();
        lojaInfo.CopyPropertiesFrom(loja);
        listaLoja.Add(lojaInfo);
      }
      return listaLoja;
    }

    [HttpPost]
    public PedidoNFeResult CriaNotaDoPedido(PedidoNFe pedido)
    {
      try
      {
        var ws = new NFeWebAPI(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId);
        // A null order returns null without contacting the remote service.
        return  pedido != null ? ws.CriaNota(pedido) : null;
      }
      catch
      {
        return null;
      }
    }

    [HttpGet]
    public SituacaoNotaResult BuscaSituacaoDaNota(Int64 idNota, Boolean indicaSaida, Boolean preencheItensEImpostos)
    {
      try
      {
        var ws = new NFeWebAPI(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId);
        return ws.SolicitaSituacao(idNota, indicaSaida, preencheItensEImpostos);
      }
      catch
      {
        return null;
      }
    }

    [HttpPost]
    public AprovacaoResult EnviaAutorizacaoNota(Int64 idNota, Boolean indicaSaida, Boolean retornaItensEImpostos)
    {
      try
      {
        var ws = new NFeWebAPI(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId);
        return ws.AprovacaoNota(idNota, indicaSaida, retornaItensEImpostos);
      }
      catch
      {
        return null;
      }
    }

    [HttpPost]
    public AprovacaoResult CancelaNota(Int64 idNota, Boolean indicaSaida, String justificativa, Boolean retornaItensEImpostos)
    {
      try
      {
        var ws = new NFeWebAPI(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId);
        return ws.CancelaNota(idNota, indicaSaida, justificativa, retornaItensEImpostos);
      }
      catch
      {
        return null;
      }
    }
  }
}
