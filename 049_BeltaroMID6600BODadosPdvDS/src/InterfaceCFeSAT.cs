using System;
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Contract of the CF-e SAT operations that CFeSATWebApiController exposes; 048's CFeSAT
    /// implements it and is exported under it (repository "CFeSAT").
    /// </summary>
    public interface InterfaceCFeSAT
    {
        RetornoPadrao ConsultaCFe(DadosConsultaCFe dadosConsulta);
        DadosAssinaturaSAT GetAssinaturaSAT(DadosAssinaturaSAT dadosConsulta);
    }
}
