/*
 * Extension helpers with no shared state: finding the innermost exception, looking up an entity
 * set name in an ObjectContext's conceptual model, serializing an XDocument with a UTF-8
 * declaration, and pulling the first quoted value after "connection" out of a connection string.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Common;
using System.IO;
using System.Xml.Linq;
using System.Text;
using System.Xml;

namespace Beltaro.Nfe.Extensions
{
  public static class ExceptionExtensions
  {
    public static Exception GetInnerExceptionRecursive(this Exception erro)
    {
      Exception erroRetorno = erro;
      // Recursion ends at the exception whose InnerException is null; if erro has none, erro
      // itself is returned.
      if (erro.InnerException != null)
        erroRetorno = erro.InnerException.GetInnerExceptionRecursive();
      return erroRetorno;
    }    
  }

  public static class ObjectContextExtensions
  {
    public static string GetEntitySetName(this ObjectContext context, string entityTypeName)
    {
      var container = context.MetadataWorkspace
        .GetEntityContainer(context.DefaultContainerName, System.Data.Metadata.Edm.DataSpace.CSpace);

      // Only the type name is compared; when no entity set matches, FirstOrDefault yields null.
      string name = container.BaseEntitySets
        .Where(meta => meta.ElementType.Name == entityTypeName)
        .Select(meta => meta.Name)
        .FirstOrDefault();

      return name;      
    }
  }

  public static class XDocumentExtensions
  {
    private class UTF8StringWriter : StringWriter
    {
        /// <summary>
        /// Save reads this to write encoding="utf-8" in the declaration instead of the StringWriter
        /// default of UTF-16.
        /// </summary>
        public override Encoding Encoding { get { return (Encoding.UTF8); } }
    }

    public static string ToStringWithDeclaration(this XDocument doc)
    {
      using (UTF8StringWriter textWriter = new UTF8StringWriter())
      {
        doc.Save(textWriter);

        string xmlDeclaredString = textWriter.GetStringBuilder().ToString();

        // Reparsing without preserving whitespace drops the indentation Save added; OuterXml keeps
        // the declaration.
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(xmlDeclaredString);
        return xmlDoc.OuterXml;
      }
    }
  }

  public static class DbConnectionExtensions
  {
    public static string GetSqlConnectionString(this DbConnection connection)
    {
      var cnn = connection.ConnectionString;
      // The search is case-sensitive. For provider connection string="data source=X"; the quote
      // split gives "connection string=", "data source=X", ";", so index 1 is returned. Without
      // "connection", IndexOf is -1 and Substring throws.
      var firstPosition = cnn.IndexOf("connection");

      cnn = cnn.Substring(firstPosition)
               .Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries)[1];

      return cnn;
    }
  }
}
