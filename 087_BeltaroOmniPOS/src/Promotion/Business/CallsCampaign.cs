/*
 * Converts the loyalty campaigns attached to the current customer into PrmPromocao objects for the
 * current sale. GetPromotion builds one promotion for each optional campaign and then one for each
 * active campaign. Each promotion gets its own copy of the sale's items and a single
 * PrmPromocaoTipoOferta that carries the campaign's texts. It then copies IndicaSelecionada from a
 * previously returned list, matching by promotion id, and can filter the result by a parameter.
 * While the promotions are built, the default thread culture is en-US; afterwards it is set back
 * to the culture that was current on entry.
 */
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.ServiceClient;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
 

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class CallsCampaign
    {
        /// <summary>
        /// Returns null when there is no customer or the customer has neither campaign list.
        /// Otherwise it returns a list, possibly empty, with optional campaigns ahead of active
        /// ones. Promotion is an earlier result of this method whose selections are carried over.
        /// IndicaSugestao bypasses the display filter at the end.
        /// </summary>
        public static ObservableCollection<PrmPromocao> GetPromotion(Atendimento Atendimento, CrmPfj currentcustumer, string loja, int terminal, ObservableCollection<PrmPromocao> Promotion = null, bool IndicaSugestao = false)
        {
            var ci = CultureInfo.CurrentCulture;
            if ( currentcustumer == null ) return null;
            // The default thread culture is switched only when the current culture name is not
            // en-US. Both exit paths below assign ci back to it.
            if (ci.Name != "en-US")
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture =
                    new System.Globalization.CultureInfo("en-US");
            var Promocoes = new ObservableCollection<PrmPromocao>();
            var PromoPrincipal = new ObservableCollection<PrmPromocao>();
            var opcionais = currentcustumer.CampanhasOpcionais;
            var ativas = currentcustumer.CampanhasAtivas;


            // The culture is restored before this early null return as well, so this path also
            // leaves the default as it was on entry.
            if (opcionais == null && ativas == null)
            {
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = ci;
                return null;
            }
            
            if (opcionais != null) {                
                foreach (ServiceClient.LoyaltyPartner.CampanhasOpcionai campanha in opcionais)
                {
                    // A new item list is built for each campaign, so no two promotions share
                    // AtendimentoItem objects. Each copy starts with Desconto zero and
                    // DescontoAplicado false, so discounts already on the sale's items are not
                    // carried over.
                    ObservableCollection<AtendimentoItem> AtendimentoItemList = new ObservableCollection<AtendimentoItem>();
                    // This is reset to 1 for every campaign, so each promotion's only offer type
                    // has IdTipoOferta 1. The increment at the end of the loop never reaches a
                    // later campaign.
                    int IdTipoOferta = 1;
    
                    foreach (var ia in Atendimento.ItemList)
                    {
                        AtendimentoItemList.Add(new AtendimentoItem()
                        {
                            Desconto = decimal.Zero,
                            DescontoAplicado = false,
                            IdArtigo = ia.IdArtigo,
                            IdAtendimentoItem = ia.IdAtendimentoItem,
                            IdAtributo = ia.IdAtributo,
                            IdSku = ia.IdSku,
                            IgnoreAssociations = ia.IgnoreAssociations,
                            LargePicture = ia.LargePicture,
                            MediumPicture = ia.MediumPicture,
                            ObjectModified = ia.ObjectModified,
                            Picture = ia.Picture,
                            Preco = ia.Preco,
                            PrecoOriginal = ia.PrecoOriginal,
                            Qtde = ia.Qtde,
                            QtdeDisponivel = ia.QtdeDisponivel,
                            SaveException = ia.SaveException,
                            SeqItem = ia.SeqItem,
                            SmallPicture = ia.SmallPicture,
                            Thumbnail = ia.Thumbnail
                        });
                    }
                    // DescTipoOferta is stored on the object here. Its getter returns this value
                    // only while HABILITA_CAMPANHAS_RESHOP or HABILITA_PROMO_BOT is on; otherwise
                    // it reads the linked PrmTipoOferta.
                    PrmPromocaoTipoOferta PromocaoTipoOferta = new PrmPromocaoTipoOferta()
                    {
                        IdTipoOferta = IdTipoOferta,
                        IdPromocao = campanha.IdCampanha,
                        DescTipoOferta = campanha.Nome,
                        DescRegraPromocao = campanha.Descricao,
                        DescBeneficioPromocao = campanha.DescricaoComercial
                    };
                    List<PrmPromocaoTipoOferta> PrmPromocaoTipoOfertaList = new List<PrmPromocaoTipoOferta>();
                    PrmPromocaoTipoOfertaList.Add(PromocaoTipoOferta);
                    // The campaign id becomes IdPromocao, which is the key later used to carry
                    // selections over. Optional campaigns take IndicaOpcional, PercentualDesconto
                    // and Exclusiva from the campaign.
                    Promocoes.Add(new PrmPromocao()
                    {
                        IndicaHabilitada = true,
                        IndicaOpcional = campanha.IndicaOpcional,
                        NomePromocao = campanha.Nome,
                        DescPromocao = campanha.Descricao,
                        DescPromocaoComercial = campanha.DescricaoComercial,
                        DataAtivar = DateTime.Now,
                        DataCadastramento = DateTime.Now,
                        IdPromocao = campanha.IdCampanha,
                        PorcentagemDesconto = campanha.PercentualDesconto,
                        ValorDesconto = decimal.Zero,
                        ValorDescontoEfetivo = decimal.Zero,
                        ArtigoItemDescontoList = new ObservableCollection<AtendimentoItem>(AtendimentoItemList),
                        IndicaExclusiva = campanha.Exclusiva,
                        PrmPromocaoTipoOfertaList = new ObservableCollection<PrmPromocaoTipoOferta>(PrmPromocaoTipoOfertaList)
                    });                    
                    IdTipoOferta++;                    
                    // The promotion received its own ObservableCollection copied from this list,
                    // so clearing the list here leaves that copy's items in place.
                    AtendimentoItemList.Clear();
                }
            }

            if (ativas != null) { 
                // Active campaigns use English property names. Unlike optional ones, they get
                // PorcentagemDesconto zero and IndicaExclusiva false, IndicaOpcional is not set,
                // and AllowSingleUseCouponReservation is copied from the campaign.
                foreach (ServiceClient.LoyaltyPartner.Campaigns campanha in ativas)
                {
                    ObservableCollection<AtendimentoItem> AtendimentoItemList = new ObservableCollection<AtendimentoItem>();
                    int IdTipoOferta = 1;
                    foreach (var ia in Atendimento.ItemList)
                    {
                        AtendimentoItemList.Add(new AtendimentoItem()
                        {
                            Desconto = decimal.Zero,
                            DescontoAplicado = false,
                            IdArtigo = ia.IdArtigo,
                            IdAtendimentoItem = ia.IdAtendimentoItem,
                            IdAtributo = ia.IdAtributo,
                            IdSku = ia.IdSku,
                            IgnoreAssociations = ia.IgnoreAssociations,
                            LargePicture = ia.LargePicture,
                            MediumPicture = ia.MediumPicture,
                            ObjectModified = ia.ObjectModified,
                            Picture = ia.Picture,
                            Preco = ia.Preco,
                            PrecoOriginal = ia.PrecoOriginal,
                            Qtde = ia.Qtde,
                            QtdeDisponivel = ia.QtdeDisponivel,
                            SaveException = ia.SaveException,
                            SeqItem = ia.SeqItem,
                            SmallPicture = ia.SmallPicture,
                            Thumbnail = ia.Thumbnail
                        });
                    }
                    
                    PrmPromocaoTipoOferta PromocaoTipoOferta = new PrmPromocaoTipoOferta()
                    {
                        IdTipoOferta = IdTipoOferta,
                        IdPromocao = campanha.Id,
                        DescTipoOferta = campanha.Name,
                        DescRegraPromocao = campanha.Description,
                        DescBeneficioPromocao = campanha.CommercialDescription
                    };
                    List<PrmPromocaoTipoOferta> PrmPromocaoTipoOfertaList = new List<PrmPromocaoTipoOferta>();
                    PrmPromocaoTipoOfertaList.Add(PromocaoTipoOferta);
                    Promocoes.Add(new PrmPromocao()
                    {                        
                        IndicaHabilitada = true,
                        NomePromocao = campanha.Name,
                        DescPromocao = campanha.Description,
                        DescPromocaoComercial = campanha.CommercialDescription,
                        DataAtivar = DateTime.Now,
                        DataCadastramento = DateTime.Now,
                        IdPromocao = campanha.Id,
                        AllowSingleUseCouponReservation = campanha.AllowSingleUseCouponReservation,
                        PorcentagemDesconto = Decimal.Zero, 
                        ValorDesconto = decimal.Zero,
                        ValorDescontoEfetivo = decimal.Zero,
                        ArtigoItemDescontoList = new ObservableCollection<AtendimentoItem>(AtendimentoItemList),                       
                        IndicaExclusiva = false,
                        PrmPromocaoTipoOfertaList = new ObservableCollection<PrmPromocaoTipoOferta>(PrmPromocaoTipoOfertaList)
                    });
                    IdTipoOferta++;
                    AtendimentoItemList.Clear();
                }
            }
            // The culture is restored before the selection merge, so the rest of the method runs
            // under the default that was in place on entry.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = ci;
            // IndicaSelecionada is copied from the earlier list by IdPromocao. For example, if id
            // 7 was selected there, the new promotion with id 7 comes back selected. Ids that are
            // absent keep their default, and when the earlier list has duplicates the first match
            // wins.
            if (Promotion != null)
            {
                if (Promotion.Count() > 0)
                {
                    foreach (var item in Promocoes)
                    {
                        if (Promotion.Where(f => f.IdPromocao == item.IdPromocao).Count() > 0)
                            item.IndicaSelecionada = Promotion.Where(f => f.IdPromocao == item.IdPromocao).FirstOrDefault().IndicaSelecionada;
                    }
                }
            }

            // Unless IndicaSugestao is set, VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP keeps only
            // promotions with IndicaOpcional or AllowSingleUseCouponReservation. An entry from
            // CampanhasOpcionais therefore survives only if its campaign flagged it optional. The
            // filter returns a new collection, while the other path returns Promocoes itself.
            if (!IndicaSugestao && Parameter.GetParameter<bool>("VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP"))
                return new ObservableCollection<PrmPromocao>(Promocoes.Where(it => it.IndicaOpcional || it.AllowSingleUseCouponReservation));
            return Promocoes;
        }
    }
}
