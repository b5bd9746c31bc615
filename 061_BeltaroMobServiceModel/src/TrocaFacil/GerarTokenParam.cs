/*
 * Parameters for a token request. The constructor sets Login, Senha and IdEmpresa to empty
 * strings, so they are not null right after construction, while Produtos stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.TrocaFacil
{
    public class GerarTokenParam
    {
        public GerarTokenParam()
        {
            this.Login = String.Empty;
            this.Senha = String.Empty;
            this.IdEmpresa = String.Empty;
        }

        public String Login { get; set; }
        public String Senha { get; set; }
        public String IdEmpresa { get; set; }
        public List<string> Produtos { get; set; }
    }
}
