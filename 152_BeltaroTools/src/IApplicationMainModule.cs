/*
 * Declares the main application shell that other modules reach through a Prism region and module
 * manager. It covers the current pane and its toolbar, domain context, data and economic group,
 * and pane opening and closing. It also covers edit-mode switching, global parameters, multimedia
 * storage and upload, and report lists. Most operations are void and deliver results through
 * callbacks or events rather than return values.
 */
using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;
using System.Collections.Generic;
using System;


namespace Beltaro.Tools
{
    public interface IApplicationMainModule
    {
        void SetActivity(bool isActive);
        IActivity GetCurrentActivity();
        
        void RefreshControlStatus();
        ToolbarStatus GetCurrentControlStatus();
        string GetCurrentHeader();
        string GetCurrentPaneName();
        EconomicGroup GetCurrentEconomicGroup();
        FrameworkElement GetCurrentDataToolbar();
        object GetCurrentDomainContext();
        System.Collections.IEnumerable GetCurrentData();
        void ShowGridOrDataFormLink(bool IsVisible);
        FrameworkElement GetSelectedDocumentPane();
        /// <summary>
        /// The answer comes back through the callback, as a nullable Guid plus a string, not as a
        /// return value.
        /// </summary>
        void GetUserInfoByName(string userName, Action<Guid?, string> callback);
        void ShowSpecialSearch(Guid uidObjeto, object toolBar);
        void ShowCustomSearch(List<object> lstDataObjects);
        FrameworkElement AddNewPane(FrameworkElement contentElement);
        void CloseActivePanes();
        void UnLoad();
        string GetServerAddress();

        
        IRegionManager RegionManager { get; set; }
        IModuleManager ModuleManager { get; set; }
        List<EconomicGroup> EconomicGroups { get; }
        /// <summary>
        /// The handler receives the edit flag together with the pane title and pane name.
        /// </summary>
        event ChangeEditModeHandler OnEditModeChandged;
        void InEditMode(bool edit);

        void SetPropertyValue(object entity, string propertyName, string parameterName);
        void SetBusinessValues(object entity);

        void ShowReportViewer(string serializedEntitySearch);

        string GetCurrentTransaction();

        void UpdateKpiInfo(KpiInfo kpi, Action action);
        void SetBusinessUidObjeto(object toolBar, string moduleName);

        string GetGlobalParameter(string parameterName);

        Dictionary<string, string> GetMediaDocumentTypes();

        /// <summary>
        /// Both size-grid methods use ushort, so the maximum and any position lie between 0 and
        /// 65535.
        /// </summary>
        ushort GetMaxSizeGrid();
        string GetSizeGridTitle(string sizeGridKey, ushort position);

        /// <summary>
        /// PaneCloseHandler is declared only when NETFRAMEWORK is defined, so this interface
        /// compiles only in that build.
        /// </summary>
        event PaneCloseHandler PaneClose;
        /// <summary>
        /// Results requested through GetMultimediaData arrive here. The handler carries back an
        /// object userToken, so a caller can pass a token to that method to tell its results apart.
        /// </summary>
        event MultimediaRepositoryHandler MultimediaRepositoryResult;
        void GetMultimediaData(string TableName,
            int KeyId,
            Guid KeyUid,
            Guid DocumentUid,
            bool bringThumb,
            bool bringContent,
            object userToken);

        void SaveStructuralMultimediaByCache(object UIorIDKeyTemp, object UIorIDRealKey, string TableName, Action<object> callback);

        void RemoveMultimediaByKey(object UIorIDRealKey, string TableName);
        void RemoveMultimediaByKey(Guid docId);
        void RejectChangesMultimediaByKey(object UIorIDRealKey, string TableName, EMultimediaCancelAction CancelType);
        /// <summary>
        /// Success or failure is reported through resultBehavior, which gets the configuration and
        /// an Exception argument.
        /// </summary>
        void UploadMultimediaContent(MultimediaConfiguration element, byte[] content, Action<MultimediaConfiguration, Exception> resultBehavior);
        void RunUploadMultimediaQueue();
        void CheckPendantMedias();

        #region Reports

        event EventHandler GetReportParametersCompleted;
        event EventHandler GetTelerikReportListCompleted;
        event EventHandler GetRSReportListCompleted;

        /// <summary>
        /// These three methods return nothing. Each has the matching Completed event above for
        /// learning when its work is done.
        /// </summary>
        void GetReportParameters();
        void GetTelerikReportList();
        void GetRSReportList();

        #endregion Reports


        //Alteração para gravar no ASP.NET
        void GetAspNetUser(string userName, Action<string> callback);
        
    }
}
