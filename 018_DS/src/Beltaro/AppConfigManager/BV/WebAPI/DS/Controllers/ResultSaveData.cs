namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    /// <summary>The answer of SaveData and ResetService: whether it went through, its message and, after a save, the local bus setup's address.</summary>
    public class ResultSaveData
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string Url { get; set; }
    }
}
