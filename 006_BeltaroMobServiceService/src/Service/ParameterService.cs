/*
 * Reads and updates configuration parameters through one repository, and builds promotion settings
 * from two parameter stores. GetPromoSynthesisParameters chooses the store by environment. The
 * value UX reads UX parameters with their own keys and a true-or-false flag. Any other value reads
 * per-store, per-terminal POS parameters whose flag is the text .T. In both cases the company id
 * and URL are filled only when the flag is on. All methods log failures and rethrow.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using log4net;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Model.POS;
    using global::Beltaro.MobService.Model.Synthesis;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;

    public class ParameterService : IParameterService
    {
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceCancelReasonService));

        #region ## Properties ##

        public IParameterRepository ParameterRepository { get; set; }

        #endregion

        #region ## Constructors ##

        public ParameterService()
        {
            this.ParameterRepository = new ParameterRepository();
        }

        #endregion

        #region ## Methods ##

        public void Update(List<Parameter> parameter)
        {
            try
            {
                // The whole list goes to the repository in one call; this layer does not check it
                // for duplicates or empty input.
                this.ParameterRepository.Update(parameter);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar atualização do Parametro.", ex);
                throw;
            }
        }

        public IList<Parameter> GetAll()
        {
            List<Parameter> parameters;
            try
            {
                parameters = this.ParameterRepository.GetAll().ToList();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de parametros!", ex);
                throw;
            }

            return parameters;
        }

        public Parameter GetByTitle(string title)
        {
            Parameter parameter;

            try
            {
                parameter = this.ParameterRepository.GetByTitle(title);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar o parametro pelo Titulo!", ex);
                throw;
            }

            return parameter;
        }

        public PromoSynthesisParameters GetPromoSynthesisParameters(string storeId, string terminal, string environment = "")
        {
            // This starts as a fresh object, so a disabled promotion still returns a non-null
            // result with only Enabled set to false.
            PromoSynthesisParameters promoParameters = new PromoSynthesisParameters();
            List<PosParameter> paramList;
            try
            {
                paramList = new List<PosParameter>();

                // The comparison is exact and case-sensitive, so ux or the default empty string
                // take the POS branch.
                if (environment == "UX")
                {
                    paramList = this.ParameterRepository.GetUXParameters(new List<string>
                    {
                        "HABILITA_PROMO",
                        "PROMO_COMPANY_ID",
                        "URL_PROMO"
                    })
                        .ToList();

                    // First throws when a key is missing from the result, and a null value throws
                    // on ToLower; either exception is logged and rethrown. The flag accepts true
                    // in any casing, for example TRUE or True.
                    promoParameters.Enabled = paramList.First(x => x.Key.Equals("HABILITA_PROMO")).Value.ToLower().Equals("true");

                    if (promoParameters.Enabled)
                    {
                        promoParameters.CompanyId = paramList.First(x => x.Key.Equals("PROMO_COMPANY_ID")).Value;
                        promoParameters.Url = paramList.First(x => x.Key.Equals("URL_PROMO")).Value;
                    }
                }
                else
                {
                    // storeId and terminal are used only in this branch; the UX branch ignores
                    // them.
                    paramList = this.ParameterRepository.GetPosParameters(storeId, terminal,
                        new List<string>
                        {
                            "UTILIZA_BELTARO_OMNI_PROMO",
                            "BELTARO_OMNI_PROMO_COMP_ID",
                            "BELTARO_OMNI_PROMO_URL"
                        })
                        .ToList();
                    // The match here is exact: .T. enables the promotion, while .t. or true leave
                    // it disabled.
                    promoParameters.Enabled = paramList.First(x => x.Key.Equals("UTILIZA_BELTARO_OMNI_PROMO")).Value.Equals(".T.");

                    if (promoParameters.Enabled)
                    {
                        // Both keys must be present once the flag is on, otherwise First throws.
                        promoParameters.CompanyId = paramList.First(x => x.Key.Equals("BELTARO_OMNI_PROMO_COMP_ID")).Value;
                        promoParameters.Url = paramList.First(x => x.Key.Equals("BELTARO_OMNI_PROMO_URL")).Value;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar parametros da promo synthesis!", ex);
                throw;
            }

            return promoParameters;
        }

        public IList<PosParameter> GetPromoZalvirelParameters()
        {
            List<PosParameter> paramList;

            try
            {
                // Returns the raw list for the single URL_PROMO key and leaves callers to pick the
                // value out.
                paramList = this.ParameterRepository.GetUXParameters(new List<string>
                {
                    "URL_PROMO"
                })
                   .ToList();

            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar parametros de promo Zalvirel!", ex);
                throw;
            }

            return paramList;
        }

        public PosParameter PosGetByTitle(string title)
        {
            PosParameter parameter;

            try
            {
                // Returns a PosParameter looked up by title, where GetByTitle returns a general
                // Parameter.
                parameter = this.ParameterRepository.PosGetByTitle(title);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar parametros de promo Zalvirel!", ex);
                throw;
            }

            return parameter;
        }

        #endregion
    }
}
