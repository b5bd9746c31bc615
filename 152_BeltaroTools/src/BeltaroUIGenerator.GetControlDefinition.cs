/*
 * Builds the XAML markup for one layout entry as a string, choosing the element by the entry's
 * class name. The method first works out the binding path, the field label and how the opening tag
 * ends. A switch on the tag name then assembles the element by string concatenation. Each case
 * calls shared helpers for size, font, static-resource source, legend position and chart series
 * types. The chart case is the only one that loops, writing one series mapping per Y value field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Data;
using System.Windows.Media;
using Beltaro.Interfaces.Services.Accounts;
using Beltaro.Interfaces.Services.Components;
using Beltaro.Silverlight.Tools.Interfaces;
using System.ComponentModel.DataAnnotations;
using Beltaro.Silverlight.Tools.Services;
using LogEntityCore;
using Beltaro.Silverlight.Tools.WebServices.WebServices_8;


namespace Beltaro.Tools
{
    public partial class BeltaroUIGenerator
    {
        /// <summary>
        /// Returns the markup for one control built from the layout definition, picked by "Beltaro"
        /// + ClassName. A class name that no case handles yields an empty string, so callers get
        /// nothing for it. A negative gridRow or gridColumn leaves out the matching Grid attribute
        /// in most cases. The HTML viewer treats a negative value differently, as
        /// noted at its case.
        /// </summary>
        static string GetControlDefinition(LayoutControlV2 prop, bool setVisibility, string parentClass,
            int gridRow, int gridColumn, string bindingBase, bool isDataGridRelation, string objectBindingName = "")
        {
            // The switch below compares this full string, so ClassName must match a case exactly
            // after the prefix. For example, "Chart" becomes "BeltaroChart" and reaches the chart
            // case.
            var xmlTag = "Beltaro" + prop.ClassName;
            var itemDef = string.Empty;
            // bindingName is the path prefix that every case joins to label with a dot. An empty
            // bindingName leaves label on its own as the whole path.
            var bindingName = GetBindingByControl(prop, bindingBase);
            // label is the part of BindingPath that Right(".") returns. The cases append it after
            // bindingName, and the KPI and gauge cases cut it further with Left("KpiInfo").
            var label = prop.BindingPath.Right(".");

            // The extra object name is joined with a dot only when bindingName already has a
            // value. For example, "Order" with objectBindingName "Customer" gives
            // "Order.Customer", while an empty bindingName gives just "Customer".
            if (!objectBindingName.IsNullOrEmpty()) bindingName += (bindingName.IsNullOrEmpty() ? "" : ".") + objectBindingName;
            // editingMode holds the text that closes the opening tag, so whatever it adds sits
            // inside the element. AlwaysEditable wins over parentClass. Only the multimedia, KPI
            // box and color picker cases use it; the other cases write their own ">".
            var editingMode = ">";
            if (prop.AlwaysEditable)
            {
                editingMode = " ControlStatus=\"Editing\">";
            }
            else if (!parentClass.IsNullOrEmpty())
            {
                // With a parent class, this closes the tag and adds a BindingHelper child. The
                // child copies ControlStatus from the nearest ancestor whose type is parentClass,
                // so the control follows its container's editing state.
                editingMode = @">
                                  <visualTools:BindingHelper.Binding>
								      <visualTools:BindingProperties TargetProperty=""ControlStatus"" SourceProperty=""ControlStatus""                                                         
															 RelativeSourceAncestorType=""" + parentClass + @"""/>
								  </visualTools:BindingHelper.Binding>";
            }


            switch (xmlTag)
            {
                // Multimedia control. When DefinedUserName is empty, x:Name is built as "media" +
                // DataType + "_" + Name with dots removed, so DataType "Sys.Image" and Name
                // "Doc.Photo" give "mediaSysImage_DocPhoto". A DefinedUserName has its dots and
                // spaces stripped. The Chave binding adds "Temporary" before label when
                // HasTemporaryKey is set. Size attributes are written only together with that
                // binding.
                case "BeltaroMultimediaControl":
                    itemDef = @"
									<controls:" + xmlTag + " ToolTipService.ToolTip=\"" + prop.ToolTip + "\"  telerik:StyleManager.Theme=\"{Binding Theme, Source={StaticResource CurrentTheme}}\" " +
                        (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @"
									DataFieldName=""" + prop.BindingPath.Right(".") + @"""
									x:Name=""" + (prop.DefinedUserName.IsNullOrEmpty() ? "media" + prop.DataType.Replace(".", "") + "_" + prop.Name.Replace(".", "") : prop.DefinedUserName.Replace(".", "").Replace(" ", "")) + @"""
									ElementDataKey=""" + prop.SourceViewName + @"." + prop.BindingPath.Right(".") + @""" " +
                        (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                        (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") +
                        (!prop.BindingPath.IsNullOrEmpty() ? "Chave =\"{Binding Path=" + bindingName + (bindingName.IsNullOrEmpty() ? "" : ".") + (prop.HasTemporaryKey ? "Temporary" : "") + label + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + ", Mode=TwoWay}\" " + GetElementSize(prop) : "") + @" HorizontalAlignment=""Left""                                    
									IsEditableData=""" + prop.IsEditable.ToString() + @"""  
									Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) + @"""                                   
									BorderThickness=""1"" " + GetFontDefinition(prop) + @" NomeTabela = """ + RemoveCopyName(prop.Name).Left(".") + @""" 
									  " + editingMode + @"
									</controls:" + xmlTag + @"> ";
                    // Each case must end in break, since C# allows no fall-through into the next
                    // case.
                    break;
                // KPI box. Text binds one way to bindingName.label, and Value binds two-way to the
                // label cut by Left("KpiInfo"). Size is left out inside a data grid relation so
                // the grid can size the cell. Both bindings are dropped when BindingPath is empty.
                case "BeltaroKpiBox":
                    itemDef = @"
									<controls:" + xmlTag + @" BorderThickness = ""0"" " + (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @"
                                    Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) + @""" 
                                    DecimalPlaces=""" + prop.GetPrecisionDecimals() + @""" " + GetFontDefinition(prop) + @"
									DataFieldName=""" + prop.BindingPath.Right(".") + @""" " +
                              (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                              (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + @"
									x:Name=""" + (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName) + @"""
									ElementDataKey=""" + prop.SourceViewName + @"." + prop.BindingPath.Right(".") + @""" 
                                    " + (isDataGridRelation ? "" :
                    (GetElementSize(prop))) +
                                    (!prop.BindingPath.IsNullOrEmpty() ? @" Text=""{Binding " + bindingName + (bindingName.IsNullOrEmpty() ? "" : ".") + label + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + @"}""                      
                                    Value=""{Binding " + bindingName + (bindingName.IsNullOrEmpty() ? "" : ".") + (label.Left("KpiInfo")) + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + ", Mode=TwoWay}\"" : @"") + @"
                                    " + editingMode + @"
									</controls:" + xmlTag + @"> ";
                    break;
                // Color picker. The Rgb property binds two-way to the field, and only when
                // BindingPath is set. Size and font come from the shared helpers, as in the other
                // field controls.
                case "BeltaroColorPicker":
                    itemDef = @"
									<controls:" + xmlTag + @" BorderThickness = ""0"" " + (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @"
                                    Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) + @"""  " + GetFontDefinition(prop) +
                              @"
									DataFieldName=""" + prop.BindingPath.Right(".") + @""" " +
                              (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                              (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + @"
									x:Name=""" + (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName) + @"""
									ElementDataKey=""" + prop.SourceViewName + @"." + prop.BindingPath.Right(".") + @""" 
                                    " + GetElementSize(prop) +
                              (!prop.BindingPath.IsNullOrEmpty() ? @" 
                                    Rgb=""{Binding " + bindingName + (bindingName.IsNullOrEmpty() ? "" : ".") + label + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + ", Mode=TwoWay}\"" : @"") + @"                                    
                                    " + editingMode +
                              @"
									</controls:" + xmlTag + @"> ";
                    break;
                // Button. It starts with IsBlocked set to True and gets a Click handler only when
                // ActionEvent names one. The opening tag is left unclosed here so an alignment
                // attribute can still be appended after Content.
                case "BeltaroButton":
                    itemDef = @"<controls:" + xmlTag + @" telerik:StyleManager.Theme=""{Binding Theme, Source={StaticResource CurrentTheme}}"" IsBlocked=""True"" " + (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @" x:Name="""
                              + (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName) + @"""
													 " + GetElementSize(prop) + (prop.ActionEvent.IsNullOrEmpty() ? "" : " Click=\"" + prop.ActionEvent + "\"") + @" 
													Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) + @""" ToolTipService.ToolTip=""" + prop.ToolTip + @""" " +
                              GetFontDefinition(prop) + @"
													ElementDataKey=""" + prop.SourceViewName + @"." + prop.BindingPath.Right(".") + @""" " +
                              (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                              (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + @"
													Content=""" + prop.DisplayName + "\"";
                    // "Justify" has no HorizontalAlignment equivalent, so it becomes "Stretch".
                    // Any other value is written as given.
                    if (!prop.FieldAlignment.IsNullOrEmpty())
                    {
                        var alignment = prop.FieldAlignment;
                        if (prop.FieldAlignment == "Justify") alignment = "Stretch";
                        itemDef += @" HorizontalAlignment=""" + alignment + "\"";
                    }

                    // Closes the start tag and writes an empty end tag. This is the only way the
                    // button markup is ever closed.
                    itemDef += " \t\t> </controls:" + xmlTag + ">";
                    break;
                case "BeltaroLabel":
                    // A Label entry creates a BeltaroTextLabel element, not a BeltaroLabel one.
                    // When bindingName is set, the content comes from the bound field. Otherwise
                    // the fixed DisplayName is shown.
                    itemDef =
                        @"<controls:BeltaroTextLabel telerik:StyleManager.Theme=""{Binding Theme, Source={StaticResource CurrentTheme}}"" IsBlocked=""True"" " +
                        (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @" x:Name="""
                        + (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName) + @"""
													 " + GetElementSize(prop) + GetFontDefinition(prop) +
                        (prop.FieldAlignment.IsNullOrEmpty()
                            ? string.Empty
                            : " HorizontalAlignment=\"" + prop.FieldAlignment + "\" ") +
                        @" 
													Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) + @"""
													ElementDataKey=""" + prop.SourceViewName + @"." + prop.BindingPath.Right(".") +
                        @""" " +
                        (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                        (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + @"
													Content=""" +
                        (!bindingName.IsNullOrEmpty() ? "{Binding Path=" + bindingName + (bindingName.IsNullOrEmpty() ? "" : ".") + label + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + ", Mode=TwoWay, ValidatesOnExceptions=true, NotifyOnValidationError=true}" : prop.DisplayName)
                        + @"""                                                     
											> </controls:BeltaroTextLabel>";
                    break;

                // HTML viewer. The markup is a format template filled by string.Format.
                // Grid.Column and Grid.Row are always written, and a negative index becomes "0"
                // instead of being left out as in the other cases. Height and Width appear only
                // when they are not zero.
                case "BeltaroHtmlViewer":

                    // Only this attribute tail goes through string.Format. Any brace text in the
                    // template would be read as a format item, so the attributes containing
                    // "{Binding ...}" must stay out of it.
                    itemDef = "x:Name=\"{0}\" SourceUri=\"{1}\" Margin=\"{2}\" Grid.Column=\"{3}\" Grid.Row=\"{4}\"" +
                              Environment.NewLine +
                              @"                               ScrollViewer.HorizontalScrollBarVisibility=""Auto"" ScrollViewer.VerticalScrollBarVisibility=""Auto""" +
                              Environment.NewLine +
                              @"                               {5} {6}  ToolTipService.ToolTip=""{7}""  " +
                              (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @"/>";
                    // Arguments follow the placeholders in order: name, URL, margin, column, row,
                    // height, width, tooltip. The values are inserted as they are and are not
                    // parsed for braces.
                    itemDef = string.Format(itemDef,
                        (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName),
                        prop.Url,
                        (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin),
                        (gridColumn >= 0 ? gridColumn.ToString() : "0"),
                        (gridRow >= 0 ? gridRow.ToString() : "0"),
                        (prop.Height != 0 ? "Height=\"" + prop.Height + "\"" : ""),
                        (prop.Width != 0 ? "Width=\"" + prop.Width + "\"" : ""),
                        prop.ToolTip);
                    // The start of the element holds a theme binding with braces, so it is
                    // prepended after formatting to keep string.Format from throwing on it.
                    itemDef = "<controls:BeltaroHtmlViewer telerik:StyleManager.Theme=\"{Binding Theme, Source={StaticResource CurrentTheme}}\" " +
                              itemDef;
                    break;
                // Specialized filter validator. x:Name always comes from prop.Name, and
                // DefinedUserName is ignored. The element stretches both ways with no size or font
                // helpers. It carries the three SpecializedFilter values used to find the filter.
                case "BeltaroSpecializedFilterValidator":
                    itemDef = @"<controls:" + xmlTag + @" telerik:StyleManager.Theme=""{Binding Theme, Source={StaticResource CurrentTheme}}"" " + (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @" x:Name=""" + prop.Name + @"""
                             SpecialistClassName=""" + prop.SpecializedFilterName + @""" SpecialistRelationName=""" + prop.SpecializedFilterRelationName + @""" SpecializedFilterEntityName=""" + prop.SpecializedFilterEntityName + @"""
													 VerticalAlignment=""Stretch"" HorizontalAlignment=""Stretch""
													 Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) + @"""
													 " + (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                              (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + @"> 
                                    
                            </controls:" + xmlTag + ">";
                    break;

                // Chart. The element gets palette brushes, a default view with title, legend and
                // axes, and then one SeriesMapping per Y value field.
                case "BeltaroChart":
                    itemDef = string.Empty;
                    // From here on bindingName already includes label, so ItemsSource binds to the
                    // full field path. The static-resource check also sees the extended name.
                    bindingName = bindingName + (bindingName.IsNullOrEmpty() ? "" : ".") + label;

                    var chartColors = new List<string>();
                    // Each comma-separated entry becomes one SolidColorBrush, taken as written
                    // with no trimming. For example, "#FF0000,#00FF00" yields two brushes, and an
                    // empty ChartColor yields an empty palette.
                    if (!prop.ChartColor.IsNullOrEmpty())
                        chartColors.AddRange(prop.ChartColor.Split(','));

                    // Splitting an empty string gives an array with one empty item. The loop below
                    // therefore writes at least one series mapping, and HasOnlyOneSeries starts
                    // out True.
                    var yvalFieldNames = "".Split(',');

                    // A fresh GUID without dashes names the legend. The ChartArea uses the same
                    // value in its LegendName, so several charts on one page do not share a
                    // legend.
                    var seriesId = Guid.NewGuid().ToString().Replace("-", "");

                    // For example, "Sales,Cost" gives two Y fields, which makes HasOnlyOneSeries
                    // "False" and produces two series mappings.
                    if (prop.YValueFieldName.Length > 0) yvalFieldNames = prop.YValueFieldName.Split(',');
                    var chartTypeDefinition = itemDef;
                    itemDef = chartTypeDefinition + @"
								<controls:" + xmlTag + @" HasOnlyOneSeries=""" + (yvalFieldNames.Length == 1 ? "True" : "False") + @""" PaletteBrushesRepeat=""False"" " + (prop.ChartFontSize > 0 ? @"FontSize=""" + prop.ChartFontSize + @"""" : "") + @" PaletteBrushesUseSolidColors=""" + (prop.ChartUseSolidColors ? @"True" : @"False") + @""" VerticalAlignment=""Stretch"" HorizontalAlignment=""Stretch"" x:Name=""" + (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName) + @"""" +
                              (prop.BindingPath.IsNullOrEmpty() ? "" : @" 
                                ItemsSource=""{Binding Path=" + bindingName + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + @"}""") +
                              @" Margin=""" + (prop.Margin.IsNullOrEmpty() ? "2" : prop.Margin) +
                              @""""                                  
                              + (prop.Height != 0 ? " Height=\"" + prop.Height + "\"" : "") + @" " +
                                 (prop.Width != 0 ? " Width=\"" + prop.Width + "\" " : "") +
                                 (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                                 (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + @" 
									telerik:StyleManager.Theme=""{Binding Theme, Source={StaticResource CurrentTheme}}"" " + (setVisibility && !prop.IsVisible ? " Visibility=\"Collapsed\"" : "") + @">
                                                            <telerikCharting:RadChart.PaletteBrushes>
                                                                ";
                    // Writes the brushes collected from ChartColor in their given order, inside
                    // the PaletteBrushes block that was just opened.
                    foreach (var color in chartColors)
                    {
                        var colorhex = color;
                        itemDef += "<SolidColorBrush Color=\"" + colorhex + "\" />";
                    }
                    // Closes the palette and writes the default view. The title and legend header
                    // come from prop. The scroll-and-zoom block is written only when
                    // ChartScrollAndZoom is set. The axes use auto range with the given titles,
                    // label rotation and label formats.
                    itemDef += @"
                                                            </telerikCharting:RadChart.PaletteBrushes>
									<controls:" + xmlTag + @".DefaultView>
										<telerikCharting:ChartDefaultView ChartLegendPosition=""" + ConvertLegendPos(prop.ChartLegendPosition) + @""">
											<telerikCharting:ChartDefaultView.ChartTitle>
												<telerikCharting:ChartTitle  " +
                               (prop.ChartTitleFontSize > 0 ? @"FontSize=""" + prop.ChartTitleFontSize + @"""" : "") +
                               @" Content=""" + prop.ChartTitle + @""" />
											</telerikCharting:ChartDefaultView.ChartTitle>
											<telerikCharting:ChartDefaultView.ChartLegend>
												<telerikCharting:ChartLegend 
													Name=""LegendaDesc_" + seriesId + @""" 
													Header=""" + prop.LegendTitle + @""" />
											</telerikCharting:ChartDefaultView.ChartLegend>
											<telerikCharting:ChartDefaultView.ChartArea>
												<telerikCharting:ChartArea EnableAnimations=""False"" LegendName=""LegendaDesc_" + seriesId + @""" >
                                                    " + (prop.ChartScrollAndZoom ? @"
                                                    <telerikCharting:ChartArea.ZoomScrollSettingsX>
                                                        <telerikCharting:ZoomScrollSettings ScrollMode=""ScrollAndZoom""></telerikCharting:ZoomScrollSettings>
                                                    </telerikCharting:ChartArea.ZoomScrollSettingsX>" : "") + @"
													<telerikCharting:ChartArea.AxisX>
														<!--Exibe as linhas de marcação do fundo X e Y-->
														<telerikCharting:AxisX AutoRange=""True""
                                                                               MajorGridLinesVisibility=""Visible""                 
																			   LabelRotationAngle=""" + prop.AxisXLabelRotation + @"""
																			   Title=""" + prop.AxisXTitle + @"""
																			   DefaultLabelFormat=""" + prop.ChartAxisXLabelFormat + @""" />
													</telerikCharting:ChartArea.AxisX>
													<telerikCharting:ChartArea.AxisY>
														<!--Exibe as linhas de marcação do fundo X e Y-->
														<telerikCharting:AxisY StripLinesVisibility=""Collapsed""
																			   MajorGridLinesVisibility=""Visible""
																			   AutoRange=""True""
																			   Title=""" + prop.AxisYTitle + @"""
																			   DefaultLabelFormat=""" + prop.ChartAxisYLabelFormat + @""" />
													</telerikCharting:ChartArea.AxisY>
												</telerikCharting:ChartArea>
											</telerikCharting:ChartDefaultView.ChartArea>
										</telerikCharting:ChartDefaultView>
									</controls:" + xmlTag + @".DefaultView>
									<controls:" + xmlTag + @".SeriesMappings>
                                    ";



                    // The label list is padded with empty strings up to the number of Y fields, so
                    // indexing it by series never runs past the end. For example, Y "A,B,C" with
                    // labels "L1" gives ["L1","",""]. Labels beyond the number of Y fields are
                    // never read.
                    var xlabFieldNames = new List<string>();
                    if (prop.LabelFieldName.Length > 0) xlabFieldNames = new List<string>(prop.LabelFieldName.Split(','));
                    while (xlabFieldNames.Count() < (yvalFieldNames.Count())) xlabFieldNames.Add("");

                    // Padded the same way as the label list. Each entry becomes the LegendLabel
                    // attribute of the series at the same position, and an empty entry leaves the
                    // attribute out.
                    var legendFieldNames = new List<string>();
                    if (prop.LegendLabelFieldName.Length > 0) legendFieldNames = new List<string>(prop.LegendLabelFieldName.Split(','));
                    while (legendFieldNames.Count() < (yvalFieldNames.Count())) legendFieldNames.Add("");
                    var count = 0;

                    // count tracks the series position, matching each Y field to its padded label
                    // and legend entry.
                    foreach (var fieldName in yvalFieldNames)
                    {
                        var yFieldName = fieldName;
                        itemDef +=
                            "<telerikCharting:SeriesMapping" +
                            (legendFieldNames[count].IsNullOrEmpty() ? "> " : " LegendLabel=\"" + legendFieldNames[count] + "\" >") +
                            " <telerikCharting:SeriesMapping.SeriesDefinition>";


                        // Each series gets the same definition from GetChartTypeDefinitions. Only
                        // the Label and YValue item mappings change per series. XCategory, High,
                        // Low, Open, Close, BubbleSize and the full LegendLabelFieldName string
                        // are repeated in every series, and each is written only when its field
                        // name is set.
                        itemDef += GetChartTypeDefinitions(prop)
                                   + @"</telerikCharting:SeriesMapping.SeriesDefinition>
										<telerikCharting:SeriesMapping.ItemMappings>
											" +

                                   (prop.XCategoryFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.XCategoryFieldName + "\" DataPointMember=\"XCategory\" />") +
                                   @"
											" + (prop.LegendLabelFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.LegendLabelFieldName + "\" DataPointMember=\"LegendLabel\"/>") + @"
											" + (xlabFieldNames[count].IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + xlabFieldNames[count] + "\" DataPointMember=\"Label\" />") + @"
											" + (yFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + yFieldName + "\" DataPointMember=\"YValue\" />") + @"
											" + (prop.HighValueFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.HighValueFieldName + "\" DataPointMember=\"High\" />") + @"
											" + (prop.LowValueFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.LowValueFieldName + "\" DataPointMember=\"Low\" />") + @"
											" + (prop.OpenValueFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.OpenValueFieldName + "\" DataPointMember=\"Open\" />") + @"
											" + (prop.CloseValueFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.CloseValueFieldName + "\" DataPointMember=\"Close\" />") + @"
											" + (prop.BubbleSizeFieldName.IsNullOrEmpty() ? string.Empty : "<telerikCharting:ItemMapping FieldName=\"" + prop.BubbleSizeFieldName + "\" DataPointMember=\"BubbleSize\" />") + @"
										</telerikCharting:SeriesMapping.ItemMappings>
									</telerikCharting:SeriesMapping>
                                    ";
                        // Moves to the next padded label and legend entry for the next Y field.
                        count++;
                    }
                    // Closes the SeriesMappings block and the chart element opened above.
                    itemDef += "</controls:" + xmlTag + @".SeriesMappings>
								</controls:" + xmlTag + @">
							  ";
                    break;

                case "BeltaroGauge":

                    ///Verifica se os sub-ticks foram inseridos. caso tenham o valo 0 no xml não são setados e neste caso são setadas as propriedades com o valor padrão.
                    var base_draw = prop.MinorDivisions == 0 && prop.MiddleDivisions == 0 && prop.MajorDivisions == 0;
                    itemDef = (prop.DefinedUserName.IsNullOrEmpty() ? prop.Name : prop.DefinedUserName) + "\" " +
                              "Type=\"" + ((string.IsNullOrEmpty(prop.GaugeType) || prop.GaugeType.Equals("Linear")) ? "LinearVerticalAscending" : prop.GaugeType) + "\" " +
                              "Value=\"{Binding " + bindingName + (String.IsNullOrEmpty(bindingName) ? "" : ".") + label.Left("KpiInfo") + (UseStaticResource(bindingName) ? ", Source={StaticResource source}" : "") + ", Mode=TwoWay}\" " +
                              "MajorDivisions=\"" + (base_draw ? "3" : prop.MajorDivisions + "") + "\" " +
                              "MiddleDivisions=\"" + (base_draw ? "2" : prop.MiddleDivisions + "") + "\" " +
                              "MinorDivisions=\"" + (base_draw ? "2" : prop.MinorDivisions + "") + "\" " +
                              "FormatValueLabel=\"" + prop.DataFormatString + "\" " +
                              "HideValueLabel=\"" + prop.HideValueLabel + "\" " +
                              "ElementDataKey=\"" + prop.SourceViewName + "." + prop.BindingPath.Right(".") + "\" " +
                              "DataFieldName=\"" + prop.BindingPath.Right(".") + "\" " +
                              (gridRow >= 0 ? "Grid.Row=\"" + gridRow + "\" " : "") + (gridColumn >= 0 ? "Grid.Column=\"" + gridColumn + "\" " : "") +
                              "Visibility=\"" + ((setVisibility && !prop.IsVisible) ? "Collapsed" : "Visible") + "\" " +
                              "Margin=\"" + (string.IsNullOrEmpty(prop.Margin) ? "2" : prop.Margin) + "\" " +
                              "Width=\"" + (prop.Width > 0 ? prop.Width.ToString() : "200") + "\" " +
                              "Height=\"" + (prop.Height > 0 ? prop.Height.ToString() : "200") + "\" " +
                              GetFontDefinition(prop);
                    // Supplies the element start and the opening quote of x:Name that the built
                    // text expects. The result is a self-closing gauge element.
                    itemDef = "<controls:" + xmlTag + " x:Name=\"" + itemDef + "/>";


                    break;
            }
            return itemDef;
        }
    }
}
