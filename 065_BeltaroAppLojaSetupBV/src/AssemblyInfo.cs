using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Informações gerais sobre um assembly são controladas por
// conjunto de atributos. Altere estes valores de atributo para modificar as informações
// associadas a um assembly.
[assembly: AssemblyTitle("AppLojaSetup.BV")]
[assembly: AssemblyDescription("BU Setup")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Company")]
[assembly: AssemblyProduct("AppLojaSetup.BV")]
[assembly: AssemblyCopyright("Copyright © Example Company 2015")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Definir ComVisible como false torna os tipos neste assembly invisíveis
// para componentes COM. Caso precise acessar um tipo neste assembly de
// COM, defina o atributo ComVisible como true nesse tipo.
[assembly: ComVisible(false)]

// O GUID a seguir será destinado à ID de typelib se este projeto for exposto a COM
[assembly: Guid("2678bb40-7631-4580-83d0-4f568c4214e8")]

// As informações de versão de um assembly consistem nos quatro valores a seguir:
//
//      Versão Principal
//      Versão Secundária 
//      Número da Versão
//      Revisão
//
[assembly: AssemblyVersion("5.2.9526.22889")]
[assembly: AssemblyFileVersion("5.2.9526.22889")]
