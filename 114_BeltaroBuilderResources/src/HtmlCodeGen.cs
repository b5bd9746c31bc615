/*
 * Generates HTML markup with data-bind attributes and ig-prefixed widget bindings from a layout of
 * containers and controls, writing every line through the supplied CodeBuilder. Each container is
 * split into a start call and an end call. ComposeContainerStart opens the wrapper elements, row
 * starts open a row-fluid div, and ComposeContainerEnd or ComposeContainerEndRow write the
 * matching closing tags, so the HTML stays balanced only if each start is followed by its end.
 * Column hooks write nothing, and ComposeDataGrid writes a whole table, with its columns and
 * nested child layouts, in one call. ComposeControl emits each control as a labelled form field
 * whose widget depends on the control class, and combo and radio options come from the control's
 * domain list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Builder.Resources
{
    /// <summary>
    /// Fills in the markup hooks of LayoutCodeGen for CustomizedLayoutV2 layouts; it declares no
    /// fields of its own, and each call writes straight into the CodeBuilder it is given.
    /// </summary>
    public class HtmlCodeGen : LayoutCodeGen<CustomizedLayoutV2>
    {
        public HtmlCodeGen(CustomizedLayoutV2 layout)
            : base(layout)
        {
            // Turns the base class's SupportsDataGridTemplate flag off for this generator;
            // DataGrid and Template containers still reach ComposeDataGrid through
            // ComposeContainerStart.
            SupportsDataGridTemplate = false;
        }

        /// <summary>
        /// Closes what ComposeContainerStart opened. The five container kinds listed leave two divs
        /// open, an outer wrapper plus a body or tab-content div, so they get one extra close here
        /// before the shared close after the switch. Every other kind gets only that single close.
        /// </summary>
        public override void ComposeContainerEnd(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder)
        {
            switch (elementClass)
            {
              case LayoutContainerClass.GroupBox:
              case LayoutContainerClass.TabControl:
              case LayoutContainerClass.WizardControl:
              case LayoutContainerClass.TabPageControl:
              case LayoutContainerClass.GroupBoxControl:
                    // The extra close is written one indent level deeper so it lines up with the
                    // inner div it ends.
                    codeBuilder.IncreaseIndent();
                    ComposeDefaultContainerEnd(codeBuilder);

                    // For wizards the navigation buttons must sit after the tab-content div closes
                    // but inside the form-wizard div, so they are written between the two closes.
                    if (elementClass == LayoutContainerClass.WizardControl)
                        ComposeWizardNavigation(codeBuilder);

                    codeBuilder.DecreaseIndent();
                    break;
            }
            ComposeDefaultContainerEnd(codeBuilder);
        }

        /// <summary>
        /// Columns produce no wrapper markup, matching ComposeContainerStartColumn, so there is
        /// nothing to close.
        /// </summary>
        public override void ComposeContainerEndColumn(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int column)
        {

        }

        /// <summary>
        /// Closes the row-fluid div that ComposeContainerStartRow opened through StartRow.
        /// </summary>
        public override void ComposeContainerEndRow(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int row)
        {
            ComposeDefaultContainerEnd(codeBuilder);
        }

        /// <summary>
        /// Maps a control's .NET data type name to the grid column dataType string. Numeric names
        /// are tested first, then any name containing datetime, then any containing bool. Anything
        /// else stays string, so an unrecognised type gives a text column.
        /// </summary>
        string GetPropDataType(LayoutControlV2 prop)
        {
            var type = "string";

            // Prefixing a dot means the text always holds at least one dot, so Right(".") has a
            // separator to cut at for both qualified and unqualified type names. The lowercased
            // segment is then compared with the listed integer and floating-point names.
            if (("." + prop.DataType).Right(".").ToLower().InList("byte",
                                                "int16",
                                                "int32",
                                                "int64",
                                                "sbyte",
                                                "uint16",
                                                "uint32",
                                                "uint64",
                                                "single",
                                                "double",
                                                "decimal"))
                type = "number";

            else if (prop.DataType.ToLower().Contains("datetime"))
                type = "date";

            else if (prop.DataType.ToLower().Contains("bool"))
                type = "bool";


            return type;
        }

        /// <summary>
        /// Writes one complete table element bound to a hierarchical grid, so unlike other
        /// containers it leaves nothing open. The column list, the Updating feature and any child
        /// layouts all go inside a single data-bind object literal.
        /// </summary>
        void ComposeDataGrid(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns, List<TreeLayoutContainer> innerDataGrids)
        {
            // Only controls that are LayoutControlV2 and carry a binding path become grid columns;
            // unbound controls are dropped.
            var controls = container.Controls
                                    .Where(e => e is LayoutControlV2 && !e.BindingPath.IsNullOrEmpty())
                                    .Select(e => (LayoutControlV2)e)
                                    .ToList();

            // A grid with no bound controls writes no markup at all.
            if (controls.Count == 0)
                return;

            var control = controls.FirstOrDefault();
            string collectionName;

            
            // The first column's binding path decides the grid's data source. Appending a dot and
            // cutting before the dot-wrapped member that Right(".") returns keeps the leading part
            // of the path, which GetDataBind then resolves against the DataElement.DataView. base.
            string dataBind = GetDataBind((control.BindingPath + ".").Left("." + control.BindingPath.Right(".") + "."), "DataElement.DataView.");
            
            // An empty data bind falls back to the dataView source. A width of zero or less
            // becomes '100%', and a positive width is written as a bare number.
            codeBuilder.AddLine("<table id=\"" + container.Name + "\" data-bind=\"igHierarchicalGrid: {dataSource: " + (dataBind.IsNullOrEmpty() ? "dataView" : string.Empty) + dataBind + ", width: " + (container.Width <= 0 ? "'100%'" : container.Width.ToString()) + ",");
            codeBuilder.AddLine("dataSourceType: 'json',");
            codeBuilder.AddLine("autoGenerateColumns: false,");

            codeBuilder.AddLine("autoGenerateLayots: false,");
            codeBuilder.AddLine("renderCheckboxes: true,");
            codeBuilder.AddLine("columns: [");

            // One column per bound control. The key is the camel-cased member from Right("."), the
            // header is the display name and a width of zero or less becomes 150. The comma is
            // left off the last entry so the array literal stays valid.
            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i];

                codeBuilder.AddLine("    {key: '" + control.BindingPath.Right(".").ToCamelCase() + "', headerText: '" + control.DisplayName + "', width: " + (control.Width > 0 ? control.Width.ToString() : "150") + ", dataType: '" + GetPropDataType(control) + "'}" + (i == controls.Count - 1 ? string.Empty : ","));
            }

            codeBuilder.AddLine("],");
            
            // The Updating feature edits one cell at a time; combo column settings are inserted
            // only when GetComboColumnSettings returns text.
            codeBuilder.AddLine("features: [");
            codeBuilder.AddLine("            {");
            codeBuilder.AddLine("                name: 'Updating',");

            // combo columns
            var columnSettings = this.GetComboColumnSettings(controls);
            
            if(!columnSettings.IsNullOrEmpty())
                codeBuilder.AddLine("                " + columnSettings + ",");

            codeBuilder.AddLine("                editMode: 'cell',");
            codeBuilder.AddLine("                enableDataDirtyException: false, ");
            // Rows can be deleted or added only when the container is editable and also allows
            // that action. bool.ToString gives True or False, so ToLower turns it into a
            // JavaScript literal.
            codeBuilder.AddLine("                enableDeleteRow: " + (container.IsEditable && container.CanDelete).ToString().ToLower() + ",");
            codeBuilder.AddLine("                enableAddRow: " + (container.IsEditable && container.CanAddNew).ToString().ToLower());
            codeBuilder.AddLine("            }");
            codeBuilder.AddLine("        ]");
            // Declared as null first so the lambda can call itself through this variable and emit
            // child layouts of any depth.
            Action<List<TreeLayoutContainer>> layoutGrids = null;
            
            // Writes a columnLayouts array for a list of child grids. It repeats the top-level
            // column and Updating output for each child, then recurses into that child's own
            // Containers before closing its object. It reassigns the captured controls, control
            // and columnSettings variables, which the outer method no longer reads once the lambda
            // runs.
            layoutGrids = dataGrids =>
            {
                // When the top-level innerDataGrids list is empty, no columnLayouts key is
                // written.
                if (innerDataGrids.Count > 0)
                {
                    // addComma puts a separator before every layout object after the first one
                    // actually written; children skipped for having no bound controls do not set
                    // it.
                    var addComma = false;
                    codeBuilder.AddLine(", columnLayouts: [");
                    codeBuilder.IncreaseIndent();

                    foreach(var containerTree in dataGrids)
                    {
                        controls = containerTree
                                        .Container
                                        .Controls
                                        .Where(e => e is LayoutControlV2 && !e.BindingPath.IsNullOrEmpty())
                                        .Select(e => (LayoutControlV2)e)
                                        .ToList();

                        if (controls.Count == 0)
                            continue;

                        control = controls.FirstOrDefault();
                        // The child's key comes from its first bound control's path. The leading
                        // part, cut as for the top-level data bind, is reduced again to its own
                        // Right(".") segment, PagedList is renamed to List and the result is
                        // camel-cased.
                        collectionName = (control.BindingPath + ".").Left("." + control.BindingPath.Right(".") + ".")
                                                        .Right(".")
                                                        .Replace("PagedList", "List")
                                                        .ToCamelCase();

                        codeBuilder.AddLine((addComma ? "," : "") + "{");
                        codeBuilder.AddLine("key: '" + collectionName + "',");
                        codeBuilder.AddLine("autoGenerateColumns: false,");
                        codeBuilder.AddLine("dataSourceType: 'json',");

                        codeBuilder.AddLine("autoGenerateLayots: false,");
                        codeBuilder.AddLine("renderCheckboxes: true,");
                        codeBuilder.AddLine("columns: [");

                        for (int i = 0; i < controls.Count; i++)
                        {
                            control = controls[i];

                            codeBuilder.AddLine("    {key: '" + control.BindingPath.Right(".").ToCamelCase() + "', headerText: '" + control.DisplayName + "', width: " + (control.Width > 0 ? control.Width.ToString() : "150") + ", dataType: '" + this.GetPropDataType(control) + "'}" + (i == controls.Count - 1 ? string.Empty : ","));
                        }

                        codeBuilder.AddLine("],");

                        codeBuilder.AddLine("features: [");
                        codeBuilder.AddLine("            {");
                        codeBuilder.AddLine("                name: 'Updating',");

                        // combo columns
                        columnSettings = this.GetComboColumnSettings(controls);

                        if (!columnSettings.IsNullOrEmpty())
                            codeBuilder.AddLine("                " + columnSettings + ",");

                        codeBuilder.AddLine("                editMode: 'cell',");
                        codeBuilder.AddLine("                enableDataDirtyException: false, ");
                        codeBuilder.AddLine("                enableDeleteRow: " + (containerTree.Container.IsEditable && containerTree.Container.CanDelete).ToString().ToLower() + ",");
                        codeBuilder.AddLine("                enableAddRow: " + (containerTree.Container.IsEditable && containerTree.Container.CanAddNew).ToString().ToLower());
                        codeBuilder.AddLine("            }");
                        codeBuilder.AddLine("        ]");

                        // Recurses into this child's containers so grandchild grids appear as
                        // columnLayouts inside this child's object, before its closing brace.
                        layoutGrids(containerTree.Containers);

                        codeBuilder.AddLine("}");
                        addComma = true;
                    }

                    codeBuilder.DecreaseIndent();
                    codeBuilder.AddLine("]");
                }
            };

            layoutGrids(innerDataGrids);
            
            // Closes the object literal opened after igHierarchicalGrid, ends the data-bind
            // attribute and closes the table, all in one line.
            codeBuilder.AddLine("}\"></table>");
        }

        /// <summary>
        /// Builds the columnSettings entry for the Updating feature. Each control whose ClassName
        /// is ComboBox gets a required dropdown combo editor keyed by the camel-cased member, with
        /// items from GetDomainsJSON. Entries are joined with commas and wrapped as columnSettings:
        /// [...]. With no combo controls the result is empty, and both grid levels test for that to
        /// skip the line.
        /// </summary>
        string GetComboColumnSettings(List<LayoutControlV2> controls)
        {
            string result = string.Empty;

            foreach(var control in controls.Where(e => e.ClassName == "ComboBox"))
            {
                result += (result.IsNullOrEmpty() ? string.Empty : ", ") + @"{ columnKey: '" + control.BindingPath.Right(".").ToCamelCase() + @"', editorType: 'combo', required: true, editorOptions: { mode: 'dropdown', dataSource: " + GetDomainsJSON(control) + @", textKey: 'name', valueKey: 'id' } }";
            }

            if (!result.IsNullOrEmpty())
            {
                result = "columnSettings: [" + result + "]";
            }
            return result;
        }

        /// <summary>
        /// Delegates to the base implementation. The default dataBase declared here applies when a
        /// caller calls through an HtmlCodeGen-typed reference, because C# takes default arguments
        /// from the static type.
        /// </summary>
        public override string GetDataBind(string bindingPath, string dataBase = "DataElement.DataView.")
        {
            return base.GetDataBind(bindingPath, dataBase);
        }

        /// <summary>
        /// Opens the single body div for a Manual container. It binds the div to currentDataItem as
        /// a template only when the container has a bound control yet GetDataBind yields nothing
        /// for its leading path. With no bound controls, or when a data bind is found, the div
        /// carries no binding.
        /// </summary>
        void ComposeDefaultContainerStart(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns)
        {
            var controls = container.Controls
                                .Where(e => e is LayoutControlV2 && !e.BindingPath.IsNullOrEmpty())
                                .Select(e => (LayoutControlV2)e)
                                .ToList();

            var control = controls.FirstOrDefault();
            var dataBind = control == null ? string.Empty : GetDataBind((control.BindingPath + ".").Left("." + control.BindingPath.Right(".") + "."), "DataElement.DataView.");

            codeBuilder.AddLine("<div class=\"portlet-body form\" " + (control != null && dataBind.IsNullOrEmpty() ? "data-bind=\"template: {data: currentDataItem}\"" : string.Empty) + ">");

        }

        /// <summary>
        /// Writes the tab strip: one list item per child container, linking to #tab plus the
        /// child's Name, which is the id ComposeTabItemControlContainerStart gives each pane. The
        /// tabbable and tab-content divs stay open for ComposeContainerEnd.
        /// </summary>
        void ComposeTabControlContainerStart(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns)
        {
            codeBuilder.AddLine("<div class=\"tabbable tabbable-custom\">");
            codeBuilder.IncreaseIndent();
            codeBuilder.AddLine("<ul class=\"nav nav-tabs\">");
            var isFirst = true;

            // Only child elements that are LayoutContainer become tabs. The first is marked
            // active, matching the pane that gets active at index 0.
            foreach (LayoutContainer childContainer in container.Controls.Where(e => e is LayoutContainer))
            {
                codeBuilder.AddLine("   <li class=\"" + (isFirst ? "active" : "") + "\"><a href=\"#tab" + childContainer.Name + "\" data-toggle=\"tab\">" + childContainer.DisplayName + "</a></li>");
                isFirst = false;
            }
            codeBuilder.AddLine("</ul>");
            codeBuilder.AddLine("<div class=\"tab-content\">");
            codeBuilder.DecreaseIndent();
        }

        /// <summary>
        /// Writes the wizard step list, the progress bar and the opening of the tab-content area,
        /// leaving the form-wizard and tab-content divs open. ComposeContainerEnd closes them and
        /// inserts the navigation buttons between the two closes.
        /// </summary>
        void ComposeWizardControlContainerStart(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns)
        {
            codeBuilder.AddLine("<div class=\"form-wizard\">");
            codeBuilder.IncreaseIndent();
            codeBuilder.AddLine("<div class=\"navbar steps\">");
            codeBuilder.AddLine("   <div class=\"navbar-inner\">");
            codeBuilder.AddLine("      <ul class=\"row-fluid nav nav-pills\">");
            
            var isFirst = true;
            var childControls = container.Controls.Where(e => e is LayoutContainer).ToList();
            childControls.ForEach(childContainer =>
            {
                codeBuilder.AddLine("         <li class=\"span3 " + (isFirst ? "active" : "") + "\">");
                codeBuilder.AddLine("            <a href=\"#tab" + childContainer.Name + "\" data-toggle=\"tab\" class=\"step " + (isFirst ? "active" : "") + "\">");
                // Step numbers start at 1: the child's position in childControls plus one, so the
                // third child shows 3.
                codeBuilder.AddLine("            <span class=\"number\">" + (childControls.IndexOf(childContainer) + 1).ToString() + "</span>");
                codeBuilder.AddLine("            <span class=\"desc\"><i class=\"icon-ok\"></i>" + childContainer.DisplayName + "</span>");
                codeBuilder.AddLine("            </a>");
                codeBuilder.AddLine("         </li>");
                isFirst = false;
            });

            codeBuilder.AddLine("      </ul>");
            codeBuilder.AddLine("   </div>");
            codeBuilder.AddLine("</div>");
            codeBuilder.AddLine("<div id=\"bar\" class=\"progress progress-success progress-striped\">");
            // The bar starts at one step's share by integer division, so 3 steps give 33% and 4
            // give 25%. This needs at least one child container, since a zero count makes the
            // division throw.
            codeBuilder.AddLine("   <div class=\"bar\" style=\"width: " + (100 / childControls.Count).ToString() + "%;\"></div>");
            codeBuilder.AddLine("</div>");
            codeBuilder.AddLine("<div class=\"tab-content\">");
            codeBuilder.DecreaseIndent();
        }

        /// <summary>
        /// Writes the previous, next and submit buttons with fixed captions. Previous and submit
        /// start hidden by inline style, so only next shows at first.
        /// </summary>
        void ComposeWizardNavigation(CodeBuilder codeBuilder)
        {
            codeBuilder.AddLine("<div class=\"form-actions clearfix\">");
            codeBuilder.AddLine("                     <a href=\"javascript:;\" class=\"btn button-previous\" style=\"display: none;\">");
            codeBuilder.AddLine("                     <i class=\"m-icon-swapleft\"></i> Voltar ");
            codeBuilder.AddLine("                     </a>");
            codeBuilder.AddLine("                     <a href=\"javascript:;\" class=\"btn blue button-next\">");
            codeBuilder.AddLine("                     Continuar <i class=\"m-icon-swapright m-icon-white\"></i>");
            codeBuilder.AddLine("                     </a>");
            codeBuilder.AddLine("                     <a href=\"javascript:;\" class=\"btn green button-submit\" style=\"display: none;\">");
            codeBuilder.AddLine("                      Submeter <i class=\"m-icon-swapright m-icon-white\"></i>");
            codeBuilder.AddLine("                     </a>");
            codeBuilder.AddLine("</div>");
        }

        /// <summary>
        /// Opens one pane for a tab item, tab page item or wizard item. Its id is tab plus the
        /// container Name so the links written by the tab and wizard starts find it. Only the pane
        /// with index 0 gets the active class. The currentDataItem template binding follows the
        /// same rule as in ComposeDefaultContainerStart.
        /// </summary>
        void ComposeTabItemControlContainerStart(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns, int index)
        {
            var controls = container.Controls
                                .Where(e => e is LayoutControlV2 && !e.BindingPath.IsNullOrEmpty())
                                .Select(e => (LayoutControlV2)e)
                                .ToList();

            var control = controls.FirstOrDefault();
            var dataBind = control == null ? string.Empty : GetDataBind((control.BindingPath + ".").Left("." + control.BindingPath.Right(".") + "."), "DataElement.DataView.");

            codeBuilder.AddLine("<div class=\"tab-pane" + (index == 0 ? " active" : "") + "\" id=\"tab" + container.Name + "\" " + (control != null && dataBind.IsNullOrEmpty() ? "data-bind=\"template: {data: currentDataItem}\"" : string.Empty) + ">");
        }

        /// <summary>
        /// Opens a portlet box: a title bar with the display name, plus a collapse tool when
        /// isExpander is true, followed by the body div. The title div is closed here, while the
        /// outer box and body divs stay open for ComposeContainerEnd. The body gets the
        /// currentDataItem binding under the same rule as the other starts.
        /// </summary>
        void ComposeGroupBoxContainerStart(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns, bool isExpander)
        {
            var controls = container.Controls
                                .Where(e => e is LayoutControlV2 && !e.BindingPath.IsNullOrEmpty())
                                .Select(e => (LayoutControlV2)e)
                                .ToList();

            var control = controls.FirstOrDefault();
            var dataBind = control == null ? string.Empty : GetDataBind((control.BindingPath + ".").Left("." + control.BindingPath.Right(".") + "."), "DataElement.DataView.");

            codeBuilder.AddLine("<div class=\"portlet box green\">");
            codeBuilder.IncreaseIndent();
            codeBuilder.AddLine("<div class=\"portlet-title\">");
            codeBuilder.AddLine("            <div class=\"caption\"><i class=\"icon-reorder\"></i>" + container.DisplayName + "</div>");
            if(isExpander)
            {
                codeBuilder.AddLine("            <div class=\"tools\">");
                codeBuilder.AddLine("               <a href=\"javascript:;\" class=\"collapse\"></a>");
                codeBuilder.AddLine("            </div>");
            }
            codeBuilder.AddLine("</div>");
            codeBuilder.AddLine("<div class=\"portlet-body\" style=\"display: block;\" " + (control != null && dataBind.IsNullOrEmpty() ? "data-bind=\"template: {data: currentDataItem}\"" : string.Empty) + ">");
            codeBuilder.DecreaseIndent();
        }

        /// <summary>
        /// Shared single closing tag, used by every container end and by the row end.
        /// </summary>
        void ComposeDefaultContainerEnd(CodeBuilder codeBuilder)
        {
            codeBuilder.AddLine("</div>");
        }

        /// <summary>
        /// Opens the row-fluid div that ComposeContainerEndRow closes.
        /// </summary>
        void StartRow(CodeBuilder codeBuilder)
        {
            codeBuilder.AddLine("<div class=\"row-fluid\">");
        }

        /// <summary>
        /// Dispatches on the container class to the matching start writer. DataGrid and Template
        /// both produce a grid, GroupBox gets a collapsible box and GroupBoxControl a fixed one.
        /// Tab items, tab page items and wizard items share the pane writer. Any class not listed
        /// writes nothing.
        /// </summary>
        public override void ComposeContainerStart(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int rows, int columns, List<TreeLayoutContainer> innerDataGrids, int index)
        {
            switch (elementClass)
            {
              case LayoutContainerClass.Manual:
                    ComposeDefaultContainerStart(container, elementClass, codeBuilder, rows, columns);
                    break;

              case LayoutContainerClass.DataGrid:
              case LayoutContainerClass.Template:
                    ComposeDataGrid(container, elementClass, codeBuilder, rows, columns, innerDataGrids);
                    break;

              case LayoutContainerClass.GroupBox:
                    ComposeGroupBoxContainerStart(container, elementClass, codeBuilder, rows, columns, true);
                    break;

              case LayoutContainerClass.GroupBoxControl:
                    ComposeGroupBoxContainerStart(container, elementClass, codeBuilder, rows, columns, false);
                    break;

              case LayoutContainerClass.TabControl:
              case LayoutContainerClass.TabPageControl:
                    ComposeTabControlContainerStart(container, elementClass, codeBuilder, rows, columns);
                    break;

              case LayoutContainerClass.TabItemControl:
              case LayoutContainerClass.TabPageItemControl:
              case LayoutContainerClass.WizardItemControl:
                    ComposeTabItemControlContainerStart(container, elementClass, codeBuilder, rows, columns, index);
                    break;

              case LayoutContainerClass.WizardControl:
                    ComposeWizardControlContainerStart(container, elementClass, codeBuilder, rows, columns);
                    break;
            }
        }

        /// <summary>
        /// Columns emit no markup; each control supplies its own span6 wrapper in ComposeControl.
        /// </summary>
        public override void ComposeContainerStartColumn(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int col)
        {

        }

        public override void ComposeContainerStartRow(LayoutContainer container, LayoutContainerClass elementClass, CodeBuilder codeBuilder, int row)
        {
            StartRow(codeBuilder);
        }

        /// <summary>
        /// Builds a JavaScript array literal of objects from the control's domain pairs, with the
        /// key as id and the value as name. That is why combo bindings use textKey 'name' and
        /// valueKey 'id'. With no domains it returns an empty array literal.
        /// </summary>
        string GetDomainsJSON(LayoutControlV2 control)
        {
            var result = string.Empty;
            foreach(var dom in control.GetDomains())
            {
                // No comma goes before the first entry, since nothing has been written yet. The
                // values use single quotes, so the output is a JavaScript literal, not strict
                // JSON.
                result += (result.IsNullOrEmpty() ? string.Empty : ", ") + @"{ 'id': '" + dom.Key + @"', 'name': '" + dom.Value + @"' }";
            }
            return @"[ " + result + " ]";
        }

        /// <summary>
        /// Writes one form field: a span6 column holding a control-group with a label and a
        /// controls div. Inside sits the widget chosen by the control class, bound to the
        /// camel-cased member of the binding path. Classes with empty cases still produce the
        /// wrapper and label with an empty controls div.
        /// </summary>
        public override void ComposeControl(LayoutControlV2 control, LayoutControlClass elementClass, CodeBuilder codeBuilder, bool isConnected)
        {
            codeBuilder.AddLine("<div class=\"span6\">");
            codeBuilder.AddLine("<div class=\"control-group\">");
            codeBuilder.IncreaseIndent();

            // YesNo skips the separate label because its checkbox line prints the display name
            // itself.
            if (elementClass != LayoutControlClass.YesNo)
                codeBuilder.AddLine("<label id=\"lbl" + control.Name + "\" class=\"control-label right\">" + control.DisplayName + "</label>");                                    

            codeBuilder.AddLine("<div class=\"controls\">");
            codeBuilder.IncreaseIndent();

            switch (elementClass)
            { 
                case LayoutControlClass.ComboBoxBrowse:
                case LayoutControlClass.ComboBoxDataBase:
                    break;
                case LayoutControlClass.YesNo:
                    codeBuilder.AddLine("<label class=\"checkbox line\">");
                    codeBuilder.AddLine("  <div class=\"checker\" id=\"ck" + control.Name + "\"><span><input type=\"checkbox\" data-bind=\"checked: " + control.BindingPath.Right(".").ToCamelCase() + "\" style=\"opacity: 0;\"></span></div> ");

                    codeBuilder.AddLine(control.DisplayName);                    
                    codeBuilder.AddLine("</label>");
                    break;
                case LayoutControlClass.RadioBox:
                    // One radio input per domain entry. All share the control Name as their group
                    // name, so only one can be checked, and each writes its key as the value bound
                    // to the same member.
                    foreach (KeyValuePair<string, string> item in control.GetDomains())
                    {
                        codeBuilder.AddLine("<label class=\"radio\">");
                        codeBuilder.AddLine("             <div class=\"radio\" id=\"radio" + control.Name + "\"><span><input type=\"radio\" name=\"" + control.Name + "\" value=\"" + item.Key + "\" data-bind=\"checked: " + control.BindingPath.Right(".").ToCamelCase() + "\" style=\"opacity: 0;\"></span></div>");
                        codeBuilder.AddLine(item.Value);                        
                        codeBuilder.AddLine("</label>");
                    }
                    break;
                case LayoutControlClass.CheckListBox:
                    break;
                case LayoutControlClass.ListBox:
                    break;
                case LayoutControlClass.ComboBox:
                    codeBuilder.AddLine("<span id=\"cmb" + control.Name + "\" data-bind=\"igCombo: {");
                    codeBuilder.AddLine("   text: " + control.BindingPath.Right(".").ToCamelCase() + ",");
                    codeBuilder.AddLine("   dataSource:  " + GetDomainsJSON(control) + " ,");
                    codeBuilder.AddLine("   textKey: 'name',");
                    codeBuilder.AddLine("   valueKey: 'id',");
                    codeBuilder.AddLine("   allowCustomValue : true,");
                    codeBuilder.AddLine("   enableSelectionChangedUpdate: true,");
                    // Width falls back to 205 when the control's width is zero or less; the date
                    // picker uses the same fallback.
                    codeBuilder.AddLine("   width: '" + (control.Width > 0 ? control.Width : 205).ToString() + "',");
                    codeBuilder.AddLine("   mode: 'dropdown',");
                    codeBuilder.AddLine("   enableClearButton: true");
                    codeBuilder.AddLine("}\"></span>");

                    break;
                case LayoutControlClass.CalendarBox:
                    codeBuilder.AddLine("<span class=\"ui-igedit ui-state-default ui-widget ui-corner-all ui-igedit-container\" style=\"display: inline-block; width: 203px;\"><span class=\"ui-igedit-button ui-igedit-buttondefault ui-state-default\" title=\"Show calendar\" style=\"height: 21px;\"><span class=\"ui-igedit-buttonimage ui-icon-triangle-1-s ui-icon\" style=\"margin-top: 2px;\"></span></span>");
                    codeBuilder.AddLine("<input id=\"dt" + control.Name + "\" class=\"ui-igedit-field date-row-control hasDatepicker hasDatepicker hasDatepicker hasDatepicker hasDatepicker\" data-bind=\"igDatePicker: { value: " + control.BindingPath.Right(".").ToCamelCase() + ", width: '" + (control.Width > 0 ? control.Width : 205).ToString() + "px' }\" style=\"height: 19px; width: 182px;\">");
                    codeBuilder.AddLine("</span>");
                    break;
                case LayoutControlClass.CrystalReportControl:
                    break;
                case LayoutControlClass.MemoBox:
                    codeBuilder.AddLine("<textarea id=\"ed" + control.Name + "\" class=\"span6 m-wrap\" data-bind=\"value: " + control.BindingPath.Right(".").ToCamelCase() + "\" rows=\"3\"></textarea>");
                    break;
                case LayoutControlClass.TreeViewBrowse:
                    break;
                case LayoutControlClass.TreeView:
                    break;
                case LayoutControlClass.GridViewBrowse:
                    break;
                case LayoutControlClass.GridView:
                    break;
                case LayoutControlClass.LabelForm:
                    codeBuilder.AddLine("<span class=\"text bold\" id=\"tb" + control.Name + "\"  data-bind=\"text: " + control.BindingPath.Right(".").ToCamelCase() + "\"></span>");
                    break;
                case LayoutControlClass.Label:    
                    codeBuilder.AddLine("<span class=\"text bold\" id=\"tb" + control.Name + "\"  data-bind=\"text: " + control.BindingPath.Right(".").ToCamelCase() + "\"></span>");
                    break;

                case LayoutControlClass.MaskBox:
                    codeBuilder.AddLine("<input id=\"msk" + control.Name + "\" class=\"ui-igedit-field row-control ui-igedit ui-state-default ui-widget ui-corner-all\" data-bind=\"igMaskEditor: { value: " + control.BindingPath.Right(".").ToCamelCase() + ", inputMask: '" + control.Mask + "' }\" maxlength=\"" + control.GetPrecision() + "\" style=\"display: inline-block;\">");
                    break;

                case LayoutControlClass.MaskNumericBox:
                    break;
                case LayoutControlClass.NumericBox:
                    // The first letter of DataFormatString picks the editor. p or P gives a
                    // percent editor with displayFactor 1, c or C a currency editor, and anything
                    // else a plain numeric editor, so N2 falls through to igNumericEditor.
                    if (control.DataFormatString.Left(1).ToLower() == "p")
                    {
                        codeBuilder.AddLine("<input id=\"ntx" + control.Name + "\" class=\"ui-igedit-field row-control ui-igedit ui-state-default ui-widget ui-corner-all\" data-bind=\"igPercentEditor: { value: " + control.BindingPath.Right(".").ToCamelCase() + ",  displayFactor : 1 }\" style=\"display: inline-block; text-align: right;\">");
                    }
                    else if (control.DataFormatString.Left(1).ToLower() == "c")
                    {
                        codeBuilder.AddLine("<input id=\"ntx" + control.Name + "\" class=\"ui-igedit-field row-control ui-igedit ui-state-default ui-widget ui-corner-all ui-igedit-hover ui-state-hover\" data-bind=\"igCurrencyEditor: { value: " + control.BindingPath.Right(".").ToCamelCase() + " }\" style=\"display: inline-block; text-align: right;\">");
                    }
                    else
                    {
                        codeBuilder.AddLine("<input id=\"ntx" + control.Name + "\" class=\"ui-igedit-field row-control ui-igedit ui-state-default ui-widget ui-corner-all ui-igedit-hover ui-state-hover\" data-bind=\"igNumericEditor: { value: " + control.BindingPath.Right(".").ToCamelCase() + " }\" style=\"display: inline-block; text-align: right;\">");
                    }

                    break;
                case LayoutControlClass.ProgressBar:
                    break;
                case LayoutControlClass.Slider:
                    break;
                case LayoutControlClass.TextBoxForm:
                case LayoutControlClass.TextBox:
                    codeBuilder.AddLine("<input id=\"tb" + control.Name + "\" type=\"text\" class=\"row-control\" data-bind=\"value: " + control.BindingPath.Right(".").ToCamelCase() + "\">");
                    break;
                default:
                    break;
            }

            // A tooltip appears as help text below the widget only when one is set.
            if (!control.ToolTip.IsNullOrEmpty())
                codeBuilder.AddLine("<span class=\"help-block\">" + control.ToolTip + "</span>");

            // The two DecreaseIndent calls undo the two IncreaseIndent calls above. The three
            // closes then end the controls, control-group and span6 divs, in that order.
            codeBuilder.DecreaseIndent();
            codeBuilder.AddLine("</div>");
            codeBuilder.DecreaseIndent();
            codeBuilder.AddLine("</div>");
            codeBuilder.AddLine("</div>");
        }
    }
}
