/*
 * Bundles one LJ_LX_ETL_TIPO record with the reflection data other code uses to process it: class
 * types, created instances, name builders and MethodInfo handles to invoke. It has no logic of its
 * own, and apart from the backing field every member is a plain settable property.
 */
using SolsaDex.BM;
using SolsaDex.App.SolsaDexApp;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace SolsaDex.App.Model
{
    public class LjEtlTipo
    {
        /// <summary>
        /// Starts as a new instance, so LjLxEtlTipo is not null until a caller assigns null.
        /// </summary>
        private LJ_LX_ETL_TIPO _LjEtlTipo = new LJ_LX_ETL_TIPO();
        public LJ_LX_ETL_TIPO LjLxEtlTipo
        {
            get { return _LjEtlTipo; }
            set { _LjEtlTipo = value; }
        }

        public Type DomainClassType { get; set; }
        public Type EntityClassType { get; set; }
        public Type EntityTargetClassType { get; set; }

        public object InstantietedDomainClass { get; set; }
        public object InstantietedEntitieClass { get; set; }
        public object InstantietedEntitieTargetClass { get; set; }

        public List<TypeReplications> Replications { get; set; }

        public string       TargetEntity { get; set; }
        public string[]     ValueReplication { get; set; }
        public string       DomainEntity { get; set; }
        public List<string> HierarquiaListaEntidades { get; set; }
        public string NomeEntidadePrincipal { get; set; }

        /// <summary>
        /// These builders are not initialized here and start as null.
        /// </summary>
        public StringBuilder DomainClassName { get; set; }
        public StringBuilder EntityClassName { get; set; }
        public StringBuilder NameTargetEntity { get; set; }
        public StringBuilder QueryMethodName { get; set; }
        public string        FillDetailsMethodName { get; set; }

        /// <summary>
        /// These handles start as null and are never set in this class.
        /// </summary>
        public MethodInfo     InfoDomainServiceMethodToInvoke { get; set; }
        public MethodInfo     InfoEntitieMethodToInvoke { get; set; }
        public MethodInfo     SaveRepresentations { get; set; }
        public MethodInfo     OnReplicationExporting { get; set; }
        public MethodInfo     OnReplicationExported { get; set; }

        public List<LjEtlRelacao> Dict { get; set; }
    }
}
