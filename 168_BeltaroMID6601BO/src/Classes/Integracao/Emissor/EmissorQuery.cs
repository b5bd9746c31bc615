/*
 * Holds the parameters of an issuer lookup: a result set version, CNPJ values and an optional
 * record cap.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class EmissorQuery
    {
        public string ResultSetVersion { get; set; }
        public IEnumerable<string> CNPJValues { get; set; }
        public Nullable<int> QtdMaxRegistros { get; set; }
    }

}
