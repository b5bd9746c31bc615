/*
 * Builds XAML markup as strings for Beltaro region, pivot grid and data grid controls, appending
 * or assigning the result through a ref string body. The region control is always appended to
 * whatever the caller already built, with no surrounding UserControl. The pivot grid method wraps
 * its element in a full UserControl header and footer only when body arrives empty, so it can also
 * add a grid inside markup the caller is assembling. The data grid method always replaces body
 * with a new UserControl and delegates the grid element itself to CreateDataGridDefinition.
 * Booleans are written as the literal text True or False so the XAML parser can read them.
 */
using System.IO;
using System.Linq;

namespace Beltaro.Tools
{
    public partial class BeltaroUIGenerator
    {
        /// <summary>
        /// Appends one self-closing controls:BeltaroRegionContentControl element describing the
        /// container's UI name, layout, parent/detail relations, filter settings and toolbar
        /// permissions; body is extended, never reset.
        /// </summary>
        public static void CreateExternalUIDefinition(LayoutContainer container, ref string body)
        {
			// The element name falls back to the container's Name when DefinedUserName is null or
			// empty, e.g. DefinedUserName "" and Name "Region1" gives x:Name="Region1".
			string controlName = container.DefinedUserName.IsNullOrEmpty() ? container.Name : container.DefinedUserName;
            // The parent selector binding attribute is left out entirely when
            // ParentSelectorDataName is empty, rather than written with an empty element name.
            body += 
				  @"
				  <controls:BeltaroRegionContentControl x:Name=" + "\"" + controlName + @"""                                                    	         
                                 UiName=""" + container.UserInterfaceName + "\" " + (container.ParentSelectorDataName.IsNullOrEmpty() ? "" : "ParentSlectorData=\"{Binding ElementName=" + container.ParentSelectorDataName + "}\"") + @"
                                 LayoutType=""" + container.UserInterfaceLayoutType + @"""   
                                 ShareParentBO=""" + (container.ShareParentBO ? "True" : "False") + @""" 
                                 NoSearch=""" + (container.NoSearch ? "True" : "False") + @""" 
                                 ParentFieldsRelation=""" + container.ParentFieldsRelation + @"""
                                 DetailFieldsRelation=""" + container.DetailFieldsRelation + @"""                                 
                                 RemoveDataToolbar=""" + (container.RemoveDataToolbar ? "True" : "False") + @"""
                                 RemoveViewSwitch=""" + (container.RemoveViewSwitch ? "True" : "False") + @"""
                                 SpecialistRelationName=""" + container.SpecializedFilterRelationName + @""" 
                                 SpecializedFilterEntityName=""" + container.SpecializedFilterEntityName + @"""
                                 UseFilterFromParent = """ + (container.UseFilterFromParent ? "True" : "False") + @"""
                                 CanClear = """ + (container.CanClear ? "True" : "False") + @"""
                                 CanSearch = """ + (container.CanSearch ? "True" : "False") + @"""
                                 CanAddNew = """ + (container.CanAddNew ? "True" : "False") + @"""
                                 CanEdit = """ + (container.CanEdit ? "True" : "False") + @"""
                                 CanDelete = """ + (container.CanDelete ? "True" : "False") + @"""
                                 CanCustomSearch = """ + (container.CanCustomSearch ? "True" : "False") + @"""
                                 CanPrint = """ + (container.CanPrint ? "True" : "False") + @"""
                                 CanLayout = """ + (container.CanLayout ? "True" : "False") + @"""
                                 CanNavigate = """ + (container.CanNavigate ? "True" : "False") + @"""
                    VerticalAlignment=""Stretch"" HorizontalAlignment=""Stretch""
				    VerticalContentAlignment=""Stretch"" HorizontalContentAlignment=""Stretch"" />";
        }
		
		/// <summary>
		/// Emits a pivot grid element whose tag is controls:Beltaro plus ClassName. FlatPivotGrid
		/// gets field lists, an ItemsSource binding and a ControlStatus binding helper. Any other
		/// class gets only a Cube attribute.
		/// </summary>
		public static void CreatePivotGridDefinitions(bool generateCustomControl, LayoutContainer pivotGrid, ref string body, string bindingSource, string parentClass)
		{
			var controlName = pivotGrid.DefinedUserName.IsNullOrEmpty() ? pivotGrid.Name : pivotGrid.DefinedUserName;
			// Captured before body is touched so the closing </UserControl> at the end is written
			// only when this call also wrote the opening header.
			var emptyBody = body.IsNullOrEmpty();
			if (emptyBody)
			{
				// The resources declared here include the one keyed "source", which the
				// FlatPivotGrid ItemsSource binding can point at through StaticResource.
				body = @"
				<UserControl
				xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" 
				xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
				xmlns:sys=""clr-namespace:System;assembly=mscorlib""  
                xmlns:gauge=""clr-namespace:Telerik.Windows.Controls.Gauges;assembly=Telerik.Windows.Controls.Gauge""             
				xmlns:tools=""clr-namespace:Beltaro.Toolbar;assembly=Beltaro.Controls""  
				xmlns:controls=""clr-namespace:Beltaro.Controls;assembly=Beltaro.Controls""
				xmlns:components=""clr-namespace:Beltaro.Components;assembly=Beltaro.Components""
				xmlns:visualTools=""clr-namespace:Beltaro.Visual.Tools;assembly=Beltaro.Controls""  
				xmlns:data=""clr-namespace:Telerik.Windows.Data;assembly=Telerik.Windows.Data""
				xmlns:grid=""clr-namespace:Telerik.Windows.Controls.GridView;assembly=Telerik.Windows.Controls.GridView""
				xmlns:interact=""clr-namespace:System.Windows.Interactivity;assembly=System.Windows.Interactivity""
                xmlns:ei=""clr-namespace:Microsoft.Expression.Interactivity.Core;assembly=Microsoft.Expression.Interactions""
                xmlns:eim=""clr-namespace:Microsoft.Expression.Interactivity.Media;assembly=Microsoft.Expression.Interactions""
				xmlns:telerik=""clr-namespace:Telerik.Windows.Controls;assembly=Telerik.Windows.Controls""
				xmlns:ctrlV=""clr-namespace:Beltaro.Visual.Tools;assembly=Beltaro.Controls""
                xmlns:basics=""clr-namespace:System.Windows.Controls;assembly=System.Windows.Controls"" 
                xmlns:icon=""clr-namespace:Beltaro.Silverlight.Themes.Images;assembly=Beltaro.Silverlight.Themes""
				VerticalAlignment=""Stretch"" HorizontalAlignment=""Stretch""
				VerticalContentAlignment=""Stretch"" HorizontalContentAlignment=""Stretch""  > 
				
				<UserControl.Resources>
					<ctrlV:BeltaroGlobalStyleManager x:Key=""CurrentTheme"" />
					<visualTools:VisualStateRuleVisibilityFormater x:Key=""VisualStateVisibilityFormatConverter"" />   
					<visualTools:DataBindingSuport x:Key=""source""/>
				</UserControl.Resources>
				";
			}
			
			body += @"
				  <controls:Beltaro" + pivotGrid.ClassName + @" x:Name=""" + controlName +
					 @"""
                                 Filters=""" + pivotGrid.PivotFilters + @"""
                                 Columns=""" + pivotGrid.PivotColumns + @"""
                                 Rows=""" + pivotGrid.PivotRows + @"""
                                 Measures=""" + pivotGrid.PivotMeasures + @"""
                                 MeasuresLocation=""" + pivotGrid.PivotMeasuresLocation + @"""
                                 ParentInFrontForColumns=""" + (pivotGrid.ParentInFrontForColumns ? "True" : "False") + @"""
                                 ParentInFrontForRows=""" + (pivotGrid.ParentInFrontForRows ? "True" : "False") + @"""
                    ";
					
			// The class name also forms the element tag, so "FlatPivotGrid" produces
			// controls:BeltaroFlatPivotGrid.
			if(pivotGrid.ClassName == "FlatPivotGrid")
			{
				// Comma-separated field lists, filled from the container's child controls and
				// written to FieldsForDimension and FieldsForMeasures.
				var dimensions = string.Empty;
				var measures = string.Empty;
				// Only visible LayoutControlV2 children marked IsDataField are taken; the type
				// test in the filter makes the cast on the next line safe.
				foreach (var field in pivotGrid.Controls.Where(e =>  e.IsVisible && e is LayoutControlV2 && ((LayoutControlV2)e).IsDataField))
				{
					var item = (LayoutControlV2)field;
					if(item.IsMeasure)
					{
						// Each measure is written as path#DisplayName#format#Group#MeasureFormula,
						// where path is BindingPath passed through Right("."). A DataFormatString
						// of "N2" becomes {0:N2}, and an empty one leaves that slot blank. The
						// leading comma is added only after the first entry.
						measures += (measures.IsNullOrEmpty() ? "" : ",") + item.BindingPath.Right(".") + "#" + item.DisplayName + "#" + (item.DataFormatString.IsNullOrEmpty() ? "" : "{0:" + item.DataFormatString + "}") + "#" + item.Group +"#" + item.MeasureFormula;
					}
					else
					{
						// Dimensions use the same layout but end with an empty formula slot after
						// the trailing '#', so every entry in both lists has five '#'-separated
						// parts.
						dimensions += (dimensions.IsNullOrEmpty() ? "" : ",") + item.BindingPath.Right(".") + "#" + item.DisplayName + "#" + (item.DataFormatString.IsNullOrEmpty() ? "" : "{0:" + item.DataFormatString + "}") + "#" + item.Group +"#";
					}
				}

				// When UseStaticResource(bindingSource) is true, the ItemsSource binding also gets
				// Source = {StaticResource source}. Otherwise it binds through the inherited data
				// context.
				body += @"  
                        Title=""" + pivotGrid.DisplayName + @""" 
                        IsLinqSelectionControl=""" + (pivotGrid.IsLinqSelectionControl ? "True" : "False") + @""" 
                        IsTotalVisible=""" + (pivotGrid.IsTotalVisible ? "True" : "False" )  + @"""
                        IsExpanded=""" + (pivotGrid.IsPivotExpanded ? "True" : "False" )  + @"""
                        IsReadOnlyLayout=""" + (pivotGrid.IsPivotReadOnly ? "True" : "False" )  + @""" 
                        FieldsForDimension=""" + dimensions + @""" FieldsForMeasures=""" + measures + "" +
                        @"""
				        ItemsSource=""{Binding Path=" + bindingSource + (UseStaticResource(bindingSource) ? ", Source = {StaticResource source}" : "") + @"}""";
			}
			else
				body += "           \r\n\t\t\t\t        Cube=\"" + pivotGrid.PivotCube + @"""";
            
			// Closes the start tag only after all branch-specific attributes have been appended.
			body += ">";

			// Only FlatPivotGrid receives child content. It copies ControlStatus from the nearest
			// ancestor whose type is parentClass.
			if(pivotGrid.ClassName == "FlatPivotGrid")
			{
   	        	body += @"
                   <visualTools:BindingHelper.Binding>
							   <visualTools:BindingProperties TargetProperty=""ControlStatus"" SourceProperty=""ControlStatus""                                                         
													   RelativeSourceAncestorType=""" + parentClass + @"""/>
				   </visualTools:BindingHelper.Binding>";
			}

			body += @"
                 </controls:Beltaro" + pivotGrid.ClassName + @">
                ";
			
			// A body that was non-empty on entry is left without a </UserControl>, because the
			// caller owns the enclosing markup.
			if(emptyBody)
			{
				body += @"                    
				</UserControl>";
			}
		}

        /// <summary>
        /// Unlike the pivot method, this always overwrites body, discarding any earlier content,
        /// and always writes both the UserControl header and footer.
        /// </summary>
        public static void CreateDataGridView(LayoutContainer dataGridContainer, ref string body, string parentClass, string bindingSource, string parentTypeName)
        {
            body = @"
				<UserControl
				xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" 
				xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
				xmlns:sys=""clr-namespace:System;assembly=mscorlib""  
                xmlns:gauge=""clr-namespace:Telerik.Windows.Controls.Gauges;assembly=Telerik.Windows.Controls.Gauge""             
				xmlns:tools=""clr-namespace:Beltaro.Toolbar;assembly=Beltaro.Controls""  
				xmlns:controls=""clr-namespace:Beltaro.Controls;assembly=Beltaro.Controls""
				xmlns:components=""clr-namespace:Beltaro.Components;assembly=Beltaro.Components""
				xmlns:visualTools=""clr-namespace:Beltaro.Visual.Tools;assembly=Beltaro.Controls""  
				xmlns:data=""clr-namespace:Telerik.Windows.Data;assembly=Telerik.Windows.Data""
				xmlns:grid=""clr-namespace:Telerik.Windows.Controls.GridView;assembly=Telerik.Windows.Controls.GridView""
				xmlns:interact=""clr-namespace:System.Windows.Interactivity;assembly=System.Windows.Interactivity""
                xmlns:ei=""clr-namespace:Microsoft.Expression.Interactivity.Core;assembly=Microsoft.Expression.Interactions""
                xmlns:eim=""clr-namespace:Microsoft.Expression.Interactivity.Media;assembly=Microsoft.Expression.Interactions""
				xmlns:telerik=""clr-namespace:Telerik.Windows.Controls;assembly=Telerik.Windows.Controls""
				xmlns:ctrlV=""clr-namespace:Beltaro.Visual.Tools;assembly=Beltaro.Controls""
                xmlns:basics=""clr-namespace:System.Windows.Controls;assembly=System.Windows.Controls"" 
                xmlns:icon=""clr-namespace:Beltaro.Silverlight.Themes.Images;assembly=Beltaro.Silverlight.Themes""
				VerticalAlignment=""Stretch"" HorizontalAlignment=""Stretch""
				VerticalContentAlignment=""Stretch"" HorizontalContentAlignment=""Stretch""  > 
				
				<UserControl.Resources>
					<ctrlV:BeltaroGlobalStyleManager x:Key=""CurrentTheme"" />
					<visualTools:VisualStateRuleVisibilityFormater x:Key=""VisualStateVisibilityFormatConverter"" />   
					<visualTools:DataBindingSuport x:Key=""source""/>
				</UserControl.Resources>
				";

            // With a null or empty bindingSource no grid is generated, and the result is a
            // UserControl holding only its resources.
            if(!bindingSource.IsNullOrEmpty())
                body += CreateDataGridDefinition(dataGridContainer,  parentClass, bindingSource, parentTypeName);
            
            // The footer is appended unconditionally, so the markup stays balanced whether or not
            // a grid was added.
            body += @"                    
			</UserControl>";
        }
    }
}
