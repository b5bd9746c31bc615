
/// <summary>
/// Result holder with a boolean outcome, an error message string and an image string.
/// </summary>
public class ResultImage
{
	public bool Resultado { get; set; }
	public string MensagemErro { get; set; }
	public string Imagem { get; set; }
}
