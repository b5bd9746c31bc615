/*
 * Data shapes for consent purposes: LgpdFinalidade is the base purpose record, OnTrustResponse
 * describes a purpose with descriptive text and a required flag, and the remaining two classes are
 * reply shapes with loosely typed members.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Model.LGPD
{
    public class LgpdFinalidade
    {
        public int IdFinalidade { get; set; }
        public int IdAmbiente { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string DdServer { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Nullable, so a missing transfer date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DataParaTransferencia { get; set; }
    }

    public class OnTrustResponse
    {
        /// <summary>
        /// This is long here but int in LgpdFinalidade, so copying it across needs a cast that
        /// overflows above int.MaxValue.
        /// </summary>
        public long IdFinalidade { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Inativo { get; set; }
        public string TextoDescritivo { get; set; }
        public bool IndicaObrigatorio { get; set; }
    }

    public class ResponseTokenUXOneTrust
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public int ID_CONFIGURACAO { get; set; }
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Typed as object, so any JSON value, including null, can land here; callers must check
        /// its runtime type.
        /// </summary>
        public object ID_GPECON { get; set; }
        public int ID_GRUPO_CONFIGURACAO { get; set; }
        public string SIGLA { get; set; }
        public string VALOR { get; set; }
        public ResponseTokenUXOneTrust() {}
    }

    public class LgpdIncluirFinalidadesResponse
    {
        public Result result { get; set; }
        public bool Resultado { get; set; }
        public object MensagemErro { get; set; }
    }
    /// <summary>
    /// Has no members, so the contents of result are not kept on the object.
    /// </summary>
    public class Result
    {
    }
}
