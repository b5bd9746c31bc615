/*
 * Runs a raw SQL lookup of the XML-sharing records tied to one emitter's shopping administrator,
 * and declares plain property classes that carry sharing, download-status and consumption data.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using Beltaro.EVTEREL; using Beltaro.EVTEREL.EDM; using Beltaro.EVTEREL.BO.Domains; using System.Data.Objects; namespace Beltaro.EVTEREL.BO.Classes {
 /// <summary>
 /// The query joins the administrator to its sharing rows and to each shared emitter's PFJ row,
 /// filtered on the administrator's emitter id; {0} is sent as a store parameter, not spliced into
 /// the text, columns map to properties by name, and ToList runs the query before the context is
 /// disposed.
 /// </summary>
 public class MidCompartilhamentoXmlRules { public List<DadosCompartilhamentoXml> BuscaCnpjCompartilhado(int idCadastroEmissor) { using (ExtendedEVTEREL edm = new ExtendedEVTEREL()) { String sql = @" SELECT ID_GPECON, comp.ID_CADASTRO_EMISSOR, CNPJ_CPF, DATA_INICIO_PERMISSAO
                                  FROM LX_MID.MID_ADMINISTRADORA_SHOPPING shop INNER JOIN LX_MID.MID_COMPARTILHAMENTO_XML comp ON shop.ID_ADMINISTRADORA_SHOPPING=comp.ID_ADMINISTRADORA_SHOPPING
                                  INNER JOIN LX_MID.MID_PFJ pfj ON comp.ID_CADASTRO_EMISSOR=pfj.ID_MID_PFJ
                                  WHERE shop.ID_CADASTRO_EMISSOR={0}"; return edm.ExecuteStoreQuery<DadosCompartilhamentoXml>(sql, idCadastroEmissor).ToList(); } } } public class DadosCompartilhamentoXml { public int ID_GPECON { get; set; } public int ID_CADASTRO_EMISSOR { get; set; } public string CNPJ_CPF { get; set; } public DateTime DATA_INICIO_PERMISSAO { get; set; } public DateTime EMISSAO_INICIAL { get; set; } public DateTime EMISSAO_FINAL { get; set; } } public class DadosConsultaCompartilhamentoXml { public string CNPJ_CPF { get; set; } public byte LX_STATUS_DOWNLOAD { get; set; } public byte LX_STATUS_DOWNLOAD_GERAL { get; set; } public DateTime? DATA_FINALIZACAO { get; set; } public String ARQUIVO_DOWNLOAD { get; set; } public DateTime? PRIMEIRO_PROCESSAMENTO { get; set; } public Boolean? INDICA_NFC { get; set; } public Boolean? INDICA_NFE { get; set; } }
 /// <summary>
 /// Pairs a consumed count with its limit as two plain integers.
 /// </summary>
 public class BloqueadoConsumoIndevido { public int Consumido { get; set; } public int Limite { get; set; } } }
