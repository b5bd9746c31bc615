/*
 * Fiscal-printer record that loads its related configs, operations, authorized IDs and store on
 * demand, and writes an ETL repository entry after each successful save. Each association getter
 * calls the base loader only while its private field is still null, then returns that cached
 * field. Save and SaveSingle run the base persistence first and write the ETL entry only if it
 * succeeded.
 */
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Base;
using Beltaro.OmniPOS.CashManagement.Business;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvEcf : LjvEcfModel
    {
        private ObservableCollection<LjvEcfConfig> _LjvEcfConfigList;
        private ObservableCollection<LjvEcfOperacao> _LjvEcfOperacaoList;
        private ObservableCollection<LjvIdPafEcfAutorizado> _LjvIdPafEcfAutorizadoList;
        private LjvLoja _LjvLojaRef;

        /// <summary>
        /// Loaded on first read and cached afterwards. Unlike the two lists below, this getter
        /// ignores IgnoreAssociations, and the property has no JsonIgnore, so it still loads and
        /// serializes when associations are switched off.
        /// </summary>
        [SQLite.One2ManyAttribute(typeof(LjvEcfConfig))]
        public ObservableCollection<LjvEcfConfig> LjvEcfConfigList
        {
            get
            {
                if (this._LjvEcfConfigList == null)
                    this.GetOne2Many<LjvEcfConfig>(ref this._LjvEcfConfigList);
                return this._LjvEcfConfigList;
            }
            set { this.SetProperty(ref this._LjvEcfConfigList, value, nameof(LjvEcfConfigList)); }
        }

        [JsonIgnore]
        [SQLite.One2ManyAttribute(typeof(LjvEcfOperacao))]
        public ObservableCollection<LjvEcfOperacao> LjvEcfOperacaoList
        {
            get
            {
                // While IgnoreAssociations is set, the getter returns null without loading or
                // touching the cached field, so callers must handle null here.
                if (this.IgnoreAssociations) return null;

                if (this._LjvEcfOperacaoList == null)
                    this.GetOne2Many<LjvEcfOperacao>(ref this._LjvEcfOperacaoList);
                return this._LjvEcfOperacaoList;
            }
            set { this.SetProperty(ref this._LjvEcfOperacaoList, value, nameof(LjvEcfOperacaoList)); }
        }

        [JsonIgnore]
        [SQLite.One2ManyAttribute(typeof(LjvIdPafEcfAutorizado))]
        public ObservableCollection<LjvIdPafEcfAutorizado> LjvIdPafEcfAutorizadoList
        {
            get
            {
                if (this.IgnoreAssociations) return null;

                if (this._LjvIdPafEcfAutorizadoList == null)
                    this.GetOne2Many<LjvIdPafEcfAutorizado>(ref this._LjvIdPafEcfAutorizadoList);
                return this._LjvIdPafEcfAutorizadoList;
            }
            set { this.SetProperty(ref this._LjvIdPafEcfAutorizadoList, value, nameof(LjvIdPafEcfAutorizadoList)); }
        }

        /// <summary>
        /// Store record joined through ID_LOJA, fetched on first read and cached. Assigning null
        /// through the setter makes the next read fetch it again.
        /// </summary>
        [SQLite.One2OneAttribute(typeof(LjvLoja), "ID_LOJA", "", false)]
        public LjvLoja LjvLojaRef
        {
            get
            {
                if (this._LjvLojaRef == null)
                    this.GetOne2One<LjvLoja>(ref this._LjvLojaRef);
                return this._LjvLojaRef;
            }
            set { this.SetProperty(ref this._LjvLojaRef, value, nameof(LjvLojaRef)); }
        }
        /// <summary>
        /// Newtonsoft finds this method by naming convention. Returning false keeps the store out
        /// of JSON output even though the property has no JsonIgnore.
        /// </summary>
        public bool ShouldSerializeLjvLojaRef() => false;

        /// <summary>
        /// Sends the parameterless save through the overload with no send date, so both save paths
        /// share one ETL step.
        /// </summary>
        public override bool Save()
        {
            return this.Save(null);
        }
        public bool Save(DateTime? dataEnvio = null)
        {
            // Calls base.Save rather than this.Save, so the override is not re-entered. A failed
            // save returns false before any ETL entry is written.
            if (!base.Save())
                return false;

            // dataEnvio is passed through exactly as given, including null.
            LjEtlRepositorio.InsertNew(LjEtlRepositorio.ETlIdTipoTableEcf, this, dataEnvio: dataEnvio);

            return true;
        }


        public override bool SaveSingle()
        {
            if (!base.SaveSingle())
                return false;

            // No send date is passed here, so the repository's default value for dataEnvio
            // applies.
            LjEtlRepositorio.InsertNew(LjEtlRepositorio.ETlIdTipoTableEcf, this);

            return true;
        }
    }
}
