/*
 * Gives typed query and change-tracking access to each entity set of the partial TCSEntities
 * context, with one property per set. Each getter creates its ObjectSet through the base context's
 * CreateObjectSet on first read and caches it in a private field. Later reads on the same context
 * instance return that same object. The properties share no state with each other and need no
 * particular call order.
 */
namespace Beltaro.TCS0101.EDM
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
public partial class TCSEntities : ObjectContext
{

    /// <summary>
    /// The set is built lazily. The first read finds the field null and creates the set, and every
    /// later read returns the cached instance.
    /// </summary>
    public ObjectSet<TCS_LAYOUT> TCS_LAYOUT
    {
        get
        {
            if ((_TCS_LAYOUT == null))
            {
                // The string passed to CreateObjectSet must name an entity set in the context's
                // model, or creation throws. Each property here passes its own property name.
                _TCS_LAYOUT = base.CreateObjectSet<TCS_LAYOUT>("TCS_LAYOUT");
            }
            return _TCS_LAYOUT;
        }
    }
    /// <summary>
    /// Backing cache for the set; it stays null until TCS_LAYOUT is first read.
    /// </summary>
    private ObjectSet<TCS_LAYOUT> _TCS_LAYOUT;

    public ObjectSet<TCS_MODULO> TCS_MODULO
    {
        get
        {
            if ((_TCS_MODULO == null))
            {
                _TCS_MODULO = base.CreateObjectSet<TCS_MODULO>("TCS_MODULO");
            }
            return _TCS_MODULO;
        }
    }
    private ObjectSet<TCS_MODULO> _TCS_MODULO;

    public ObjectSet<TCS_MODULO_DO_GRUPO> TCS_MODULO_DO_GRUPO
    {
        get
        {
            if ((_TCS_MODULO_DO_GRUPO == null))
            {
                _TCS_MODULO_DO_GRUPO = base.CreateObjectSet<TCS_MODULO_DO_GRUPO>("TCS_MODULO_DO_GRUPO");
            }
            return _TCS_MODULO_DO_GRUPO;
        }
    }
    private ObjectSet<TCS_MODULO_DO_GRUPO> _TCS_MODULO_DO_GRUPO;

    public ObjectSet<TCS_MODULO_GRUPO> TCS_MODULO_GRUPO
    {
        get
        {
            if ((_TCS_MODULO_GRUPO == null))
            {
                _TCS_MODULO_GRUPO = base.CreateObjectSet<TCS_MODULO_GRUPO>("TCS_MODULO_GRUPO");
            }
            return _TCS_MODULO_GRUPO;
        }
    }
    private ObjectSet<TCS_MODULO_GRUPO> _TCS_MODULO_GRUPO;

    /// <summary>
    /// Same lazy pattern as above, applied to the TCS_OBJETO_CONTEUDO set.
    /// </summary>
    public ObjectSet<TCS_OBJETO_CONTEUDO> TCS_OBJETO_CONTEUDO
    {
        get
        {
            if ((_TCS_OBJETO_CONTEUDO == null))
            {
                _TCS_OBJETO_CONTEUDO = base.CreateObjectSet<TCS_OBJETO_CONTEUDO>("TCS_OBJETO_CONTEUDO");
            }
            return _TCS_OBJETO_CONTEUDO;
        }
    }
    private ObjectSet<TCS_OBJETO_CONTEUDO> _TCS_OBJETO_CONTEUDO;

    public ObjectSet<TCS_USUARIO> TCS_USUARIO
    {
        get
        {
            if ((_TCS_USUARIO == null))
            {
                _TCS_USUARIO = base.CreateObjectSet<TCS_USUARIO>("TCS_USUARIO");
            }
            return _TCS_USUARIO;
        }
    }
    private ObjectSet<TCS_USUARIO> _TCS_USUARIO;

    public ObjectSet<TCS_USUARIO_MODULO_GRUPO> TCS_USUARIO_MODULO_GRUPO
    {
        get
        {
            if ((_TCS_USUARIO_MODULO_GRUPO == null))
            {
                _TCS_USUARIO_MODULO_GRUPO = base.CreateObjectSet<TCS_USUARIO_MODULO_GRUPO>("TCS_USUARIO_MODULO_GRUPO");
            }
            return _TCS_USUARIO_MODULO_GRUPO;
        }
    }
    private ObjectSet<TCS_USUARIO_MODULO_GRUPO> _TCS_USUARIO_MODULO_GRUPO;

    /// <summary>
    /// The entity set name keeps the PERMICAO spelling. Changing it here alone would stop it
    /// matching the model's set name.
    /// </summary>
    public ObjectSet<TCS_USUARIO_MODULO_PERMICAO> TCS_USUARIO_MODULO_PERMICAO
    {
        get
        {
            if ((_TCS_USUARIO_MODULO_PERMICAO == null))
            {
                _TCS_USUARIO_MODULO_PERMICAO = base.CreateObjectSet<TCS_USUARIO_MODULO_PERMICAO>("TCS_USUARIO_MODULO_PERMICAO");
            }
            return _TCS_USUARIO_MODULO_PERMICAO;
        }
    }
    private ObjectSet<TCS_USUARIO_MODULO_PERMICAO> _TCS_USUARIO_MODULO_PERMICAO;

    public ObjectSet<TCS_USUARIO_RESTRICAO> TCS_USUARIO_RESTRICAO
    {
        get
        {
            if ((_TCS_USUARIO_RESTRICAO == null))
            {
                _TCS_USUARIO_RESTRICAO = base.CreateObjectSet<TCS_USUARIO_RESTRICAO>("TCS_USUARIO_RESTRICAO");
            }
            return _TCS_USUARIO_RESTRICAO;
        }
    }
    /// <summary>
    /// Last cached set; like the others, it is held for as long as this context instance lives.
    /// </summary>
    private ObjectSet<TCS_USUARIO_RESTRICAO> _TCS_USUARIO_RESTRICAO;

}

}
