/*
 * Declares parameter access: a bulk update, listing all parameters, lookup by title, and building
 * the promotion parameters used for Synthesis and Zalvirel.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.POS;
using Beltaro.MobService.Model.Synthesis;

namespace Beltaro.MobService.Service
{
    public interface IParameterService
    {
        void Update(List<Parameter> parameter);

        IList<Parameter> GetAll();

        Parameter GetByTitle(string title);

        /// <summary>
        /// environment is optional and defaults to an empty string, while storeId and terminal must
        /// always be supplied.
        /// </summary>
        PromoSynthesisParameters GetPromoSynthesisParameters(string storeId, string terminal, string environment = "");


        //Captura Parametros Zalvirel
        IList<PosParameter> GetPromoZalvirelParameters();
        
        //Captura Parametro de uma tabela Especifica
        PosParameter PosGetByTitle(string title);
    }
}
