/*
 * Static helpers of the UI generator that turn layout and control settings into small pieces of
 * XAML text. These are attribute fragments (margins, sizes, masks, formats), GridSplitter elements
 * and matching ScrollViewer open and close tags, plus lookups from statistic keys to function
 * names and Portuguese captions. Every helper returns a string, and returns an empty string or a
 * fixed default when its case does not apply, so callers can concatenate results without checks.
 * Attribute fragments carry their own surrounding spaces so they can be appended straight into an
 * element's tag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Data;
using System.Windows.Media;

namespace Beltaro.Tools
{
  public partial class BeltaroUIGenerator
  {
    /// <summary>
    /// Null or empty input gives an empty string. If Extract finds no text for the "Copy_" marker,
    /// the name comes back unchanged. Otherwise Right is applied with the rebuilt "Copy_{x}_"
    /// marker.
    /// </summary>
    private static string RemoveCopyName(string p)
    {
      if (p.IsNullOrEmpty()) return string.Empty;
      string x = p.Extract("Copy_", "_");
      return x.IsNullOrEmpty() ? p : p.Right(String.Format("Copy_{0}_", x));
    }
    /// <summary>
    /// Codes 0 to 3 map to Right, Left, Top and Bottom. Any other value, negatives included, falls
    /// back to "Right", the same result as 0.
    /// </summary>
    private static string ConvertLegendPos(int p)
    {
      switch (p)
      {
        case 0: return "Right";
        case 1: return "Left";
        case 2: return "Top";
        case 3: return "Bottom";
      }
      return "Right";
    }
    /// <summary>
    /// Only the exact, case-sensitive keys Sum, Avg, Min, Max and Count match. Anything else, such
    /// as "sum", returns an empty string, just as null does.
    /// </summary>
    public static string GetStatFunction(string key)
    {
      if (key.IsNullOrEmpty()) return "";
      string f = "";
      switch (key)
      {
        case "Sum":
          f = "SumFunction";
          break;
        case "Avg":
          f = "AverageFunction";
          break;
        case "Min":
          f = "MinFunction";
          break;
        case "Max":
          f = "MaxFunction";
          break;
        case "Count":
          f = "CountFunction";
          break;
      }
      return f;
    }
    /// <summary>
    /// Accepts the same keys as GetStatFunction, so a key that yields a function name also yields
    /// its caption.
    /// </summary>
    public static string GetStatCaption(string key)
    {
      if (key.IsNullOrEmpty()) return "";
      string f = "";
      switch (key)
      {
        case "Sum":
          f = "Soma";
          break;
        case "Avg":
          f = "Média";
          break;
        case "Min":
          f = "Mínimo";
          break;
        case "Max":
          f = "Máximo";
          break;
        case "Count":
          f = "Contagem";
          break;
      }
      return f;
    }
    /// <summary>
    /// The leading "{}" keeps XAML from reading the format's braces as a markup extension. If
    /// GetPrecisionDecimals returns 2, the result is "{}{0:N2}".
    /// </summary>
    public static string GetStatResultFormat(LayoutControlV2 prop)
    {
      return "{}{0:N" + prop.GetPrecisionDecimals() + "}";
    }
    private static string ExtractKeys(string s)
    {
      // Every ':' is removed from the text Right returns, so the key string never contains a
      // colon. ExtractTable reads the same input with Left.
      return s.Right(":").Replace(":", string.Empty);
    }

    private static string ExtractTable(string s)
    {
      return s.Left(":");
    }
    /// <summary>
    /// Places a 10-unit margin on the side the splitter is aligned to. An alignment outside the
    /// four cases gives an empty string and no margin.
    /// </summary>
    private static string GetSplitterMarginAdjust(LayoutContainer lcontainer)
    {
      string ret = string.Empty;
      switch (lcontainer.SplitterAlign)
      { 
        case LayoutElementPosition.Left : ret = " Margin=\"10,0,0,0\"";
          break;
        case LayoutElementPosition.Top: ret = " Margin=\"0,10,0,0\"";
          break;
        case LayoutElementPosition.Right: ret = " Margin=\"0,0,10,0\"";
          break;
        case LayoutElementPosition.Bottom: ret = " Margin=\"0,0,0,10\"";
          break;
      }
      return ret;    
    }
    /// <summary>
    /// The splitter stretches along the edge it sits on and hugs that edge. For example, Left gives
    /// VerticalAlignment Stretch with HorizontalAlignment Left, placed in the given column and row.
    /// An unlisted alignment returns an empty string, so no splitter element is emitted.
    /// </summary>
    private static string GetSplitterDefinition(LayoutContainer lcontainer, int gridColumn, int gridRow)
    {
      string ret = string.Empty;
      switch (lcontainer.SplitterAlign)
      {
        case LayoutElementPosition.Left: ret = "<basics:GridSplitter Background=\"Transparent\" VerticalAlignment=\"Stretch\" HorizontalAlignment=\"Left\" Grid.Column=\"" + gridColumn + "\" Grid.Row=\"" + gridRow + "\" />";
          break;
        case LayoutElementPosition.Top: ret = "<basics:GridSplitter Background=\"Transparent\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Stretch\" Grid.Column=\"" + gridColumn + "\" Grid.Row=\"" + gridRow + "\" />";
          break;
        case LayoutElementPosition.Right: ret = "<basics:GridSplitter Background=\"Transparent\" VerticalAlignment=\"Stretch\" HorizontalAlignment=\"Right\" Grid.Column=\"" + gridColumn + "\" Grid.Row=\"" + gridRow + "\" />";
          break;
        case LayoutElementPosition.Bottom: ret = "<basics:GridSplitter Background=\"Transparent\" VerticalAlignment=\"Bottom\" HorizontalAlignment=\"Stretch\" Grid.Column=\"" + gridColumn + "\" Grid.Row=\"" + gridRow + "\" />";
          break;
      }
      return ret;
    }
    /// <summary>
    /// A positive size is fixed and anchored left or top, while 0 or a negative size stretches. For
    /// example, Width 200 with Height 0 gives HorizontalAlignment Left, Width 200 and
    /// VerticalAlignment Stretch.
    /// </summary>
    private static string GetContainerSize(LayoutContainer lc)
    {
      string ret = string.Empty;
      if (lc.Width > 0) ret += " HorizontalAlignment=\"Left\" Width=\"" + lc.Width + "\" "; else ret += " HorizontalAlignment=\"Stretch\" ";
      if (lc.Height > 0) ret += " VerticalAlignment=\"Top\" Height=\"" + lc.Height + "\" "; else ret += " VerticalAlignment=\"Stretch\" ";
      return ret;
    }
    /// <summary>
    /// Applies only to the MaskedTextBox class. Each attribute is written only when its value is
    /// non-empty, so an empty mask leaves the control's own default.
    /// </summary>
    private static string GetMaskedConfig(LayoutControlV2 prop)
    {
      string c = string.Empty;
      if (prop.ClassName == "MaskedTextBox")
      {
        if (!prop.MaskType.IsNullOrEmpty()) c += " MaskType=\"" + prop.MaskType + "\" ";
        if (!prop.Mask.IsNullOrEmpty()) c += " Mask=\"" + prop.Mask + "\" ";
      }
      return c;
    }
    private static string GetNumericFormat(LayoutControlV2 prop)
    {
      string arg = string.Empty;
      // Precision set to p with d decimals gives Mask "#p.d". Without a Precision the mask is
      // "#9.0". A FormatString attribute is always written, wrapping DataFormatString in
      // "{}{0:...}" or falling back to "{}{0}".
      if (prop.ClassName == "NumericTextBox") {
        if (!prop.Precision.IsNullOrEmpty()) {
          arg += " Mask=\"#" + prop.GetPrecision() + "." + prop.GetPrecisionDecimals() + "\" ";
        }
        else arg += " Mask=\"#9.0\" ";
        arg += (!prop.DataFormatString.IsNullOrEmpty()) ? " FormatString=\"{}{0:" + prop.DataFormatString + "}\" " : " FormatString=\"{}{0}\" ";
      }
      return arg;
    }
    private static string GetStartScroolbar(LayoutContainer container)
    {
      // Each axis is Auto when Scrollbar names it or is Both, and Disabled otherwise. This must be
      // paired with GetEndScroolbar on the same container. Both test Scrollbar against None, so
      // the open and close tags are emitted together or not at all.
      if (container.Scrollbar != ScrollType.None) return "<ScrollViewer telerik:StyleManager.Theme=\"{Binding Theme, Source={StaticResource CurrentTheme}}\" VerticalAlignment=\"Stretch\" HorizontalAlignment=\"Stretch\" HorizontalScrollBarVisibility=\"" + ((container.Scrollbar == ScrollType.Horizontal || (container.Scrollbar == ScrollType.Both)) ? "Auto" : "Disabled") + "\" VerticalScrollBarVisibility=\"" + ((container.Scrollbar == ScrollType.Vertical || (container.Scrollbar == ScrollType.Both)) ? "Auto" : "Disabled") + "\">";
      return string.Empty;
    }
    private static string GetEndScroolbar(LayoutContainer container)
    {
      if (container.Scrollbar != ScrollType.None) return "</ScrollViewer>";
      return string.Empty;
    }
  }
}
