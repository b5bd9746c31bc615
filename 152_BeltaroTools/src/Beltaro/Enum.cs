using System;
using System.Collections.Generic;

namespace Beltaro
{
    /// <summary>
    /// Values are explicit and out of declaration order. Anything that casts or stores these
    /// numbers depends on them, so don't renumber.
    /// </summary>
    public enum MessageBoxResult
    {
        None = 5,
        OK = 6,
        Cancel = 2,
        Yes = 7,
        No = 4,
        Abort = 1,
        Retry = 8,
        Ignore = 3
    }

    /// <summary>
    /// Explicit, non-sequential values; keep them fixed for the same reason as MessageBoxResult.
    /// </summary>
    public enum MessageBoxButton
    {
        OK = 3,
        OKCancel = 4,
        Cancel = 2,
        AbortRetryIgnore = 1,
        YesNoCancel = 7,
        YesNo = 6,
        RetryCancel = 5
    }

    /// <summary>
    /// Explicit, non-sequential values, and no member is zero. A default(MessageBoxImage) is 0,
    /// which matches no named value.
    /// </summary>
    public enum MessageBoxImage
    {
        None = 6,
        Hand = 4,
        Question = 7,
        Exclamation = 3,
        Asterisk = 1,
        Stop = 8,
        Error = 2,
        Warning = 9,
        Information = 5
    }

    public delegate void SingleMsgMethodHandler(MessageBoxResult messageBoxResult);
}

namespace Beltaro.Tools
{
    public enum UILayouts
    {
        GridLayout,
        ColumnsLayout,
        LeftGridLayout_RightColumnsLayout,
        TopGridLayout_BottomColumnsLayout,
        RightGridLayout_LeftColumnsLayout,
        BottomGridLayout_TopColumnsLayout,
        /// <summary>
        /// Default is the last member, with value 6. A default(UILayouts) is GridLayout, not
        /// Default.
        /// </summary>
        Default
    }

    /// <summary>
    /// Values 0 to 14 are explicit. The rest continue implicitly: Gauge is 15 through ColorPicker
    /// at 22. Add new members only at the end, or later values shift.
    /// </summary>
    public enum LayoutControlClass
    {
        CheckBox = 0,
        Label = 1,
        Chart = 2,
        ComboBox = 3,
        DateTimeTextBox = 4, 
        EditBox = 5,        
        EconomicGroup = 6,
        LookUpTextBox = 7,
        MultimediaControl = 8,
        NumericTextBox = 9,
        TextBox = 10,        
        Button = 11,
        TextBlock=12,
        MaskedTextBox=13,
        KpiBox=14,
        Gauge,
        PivotChart,
        PivotDrillDownChart,
        ExternalUI,
        RadioButtonGroup,
        HtmlViewer,
        ChildToolBar,
        ColorPicker
    }

    /// <summary>
    /// Only Expander is explicit (0); the rest count up to GroupBox at 12. Inserting a member
    /// renumbers everything after it.
    /// </summary>
    public enum LayoutContainerClass
    {
        Expander=0, 
        TabItem,
        DataGrid,
        TabControl,
        CustomContainer,
        TreeListView,
        WizardItem,
        WizardControl,
        FlatPivotGrid,
        OlapPivotGrid,
        DockItem,
        DockManager,
        GroupBox
    }

    public enum LayoutElementPosition
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    public enum LayoutElementOrientation
    {
        Horizontal,
        Vertical
    }

    public enum ToolbarStatus
    {
        None,
        Editing,
        Searching,
        Clearing,
        Validating
    }

    public enum VisualStateRule
    {
        None,
        Collapsed,
        Visible,
        Editable,
        ReadOnly
    }

    /// <summary>
    /// Implicit values run from New at 0 to LastPage at 17, so order matters wherever the numbers
    /// are used.
    /// </summary>
    public enum ActionButton
    {
        New, Edit, Delete, Save, Cancel, Clear, Search, Print, Refresh, First, Prior, Next, Last, SpecialSearch,
        FirstPage, PriorPage, NextPage, LastPage        
    }

    public enum AuthorizationType
    {
        Query=0,
        Update=1,
        Insert=2,
        Delete=3,
        Service=4,
        /// <summary>A Web API method of the MIDe client-configuration site (131), named by its route.</summary>
        Restricted=5,
        /// <summary>A Web API method of the central MIDe site (130), named by its route.</summary>
        BeltaroCash=6
    }

    public enum CharTypeEnum
    {
        Area, Bar, Bubble, CandleStick, Doughnut, HorizontalBar, HorizontalStackedBar, HorizontalStackedBar100, 
        Line, Pie, Range, ScatterPoint, Spline, SplineArea, SplineRange, StackedArea, StackedArea100, StackedBar, 
        StackedBar100, StackedLine, StackedSpline, StackedSplineArea, StackedSplineArea100, StepArea, StepLine, Stick
    }

    public delegate void BasicMethodHandler(object sender);

    public enum KpiShowType
    {
        Progress=0,
        Value=1,
        Description=2,
        /// <summary>
        /// Shown as the colour (KpiRangeItem Alpha, Red, Green, Blue) of the range the value is in.
        /// </summary>
        AsColor=3
    }

    public enum ReportType
    {
        Telerik=0,
        ReportingServices=1
    }

    public struct StorageSpaces
    {
        /// <summary>
        /// Byte counts based on 1 MB = 1,048,576 bytes: 25 × 1,048,576 = 26,214,400.
        /// </summary>
        public const long Space25MB = 26214400;
        public const long Space50MB = 52428800;
        public const long Space100MB = 104857600;
        public const long Space500MB = 524288000;
        /// <summary>
        /// The GB values count 1000 MB each: 1000 × 1,048,576 = 1,048,576,000.
        /// </summary>
        public const long Space1GB = 1048576000;
        /// <summary>
        /// 10,485,760,000 exceeds the int range, which is why these constants are long.
        /// </summary>
        public const long Space10GB = 10485760000;
    }

    public delegate void ChangeEditModeHandler(bool edit, string PaneTitle, string PaneName);

    public delegate void DomainsHandler(string domain, Dictionary<string, string> domainValues);

    public enum EMultimediaCancelAction
    {
        Added = 0,
        Updated = 1,
        Deleted = 2
    }

    public enum EMultimediaSize
    {
        Both = 0,
        Original = 1,
        Thumbnail = 2,
        MultimediaUidOnly = 3
    }

    public enum EMultimediaViewType
    {
        Default = 0,
        FirstOnly = 1,
        AllCollection = 2
    }

    public enum EntitySearchExpressionName
    {
        Field = 0,
        Operator = 1,
        Value = 2,
        Condition = 3,
        PredefinedFilter = 4
    }

    public delegate void EntitySearchHandler(List<EntitySearch> searchList);

    public delegate void EventContainsMultiMediaHandler(bool value);

    public delegate void EventGetMultiMediaHandler(List<DataMultimedia> list);

    public delegate void EventGetTableIdHandler(int value);

    public delegate void EventSetParameterHandler(string name, string value);

    public enum LayoutElementAlign
    {
        Center = 0,
        Justify = 1,
        Left = 2,
        Right = 3
    }

    public delegate void MultimediaRepositoryHandler(List<MultimediaRepository> result, object userToken);

#if NETFRAMEWORK
    public delegate void PaneCloseHandler(System.Windows.FrameworkElement pane);
#endif

    public enum ScrollType
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        Both = 3
    }

    public delegate void SingleMethodHandler();
}
