namespace Beltaro.OmniPOS.CtrlSendZReportStock.br.gov.sc.sef.sathomologa.webservices
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
  public delegate void EnviarCompletedEventHandler(object sender, EnviarCompletedEventArgs e);
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
  public delegate void ConsultarCompletedEventHandler(object sender, ConsultarCompletedEventArgs e);
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
  public delegate void ValidarCompletedEventHandler(object sender, ValidarCompletedEventArgs e);
}
