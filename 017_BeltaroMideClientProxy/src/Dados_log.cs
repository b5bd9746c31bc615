namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// One entry for the client's text logs, queued through Geracao_Log: the file it goes to, the
    /// thread tag, the method, the message and an optional object written as JSON. An entry whose
    /// bGravaLog is false is dropped (callers use it to write a repeated entry once an hour).
    /// </summary>
    public class Dados_log
    {
        public string Arquivo_log { get; set; }

        public string Thread { get; set; }

        public string Metodo { get; set; }

        public string Mensagem { get; set; }

        public object oObjeto { get; set; }

        public bool bGravaLog { get; set; } = true;
    }
}
