/*
 * Declares internal callback contracts that chart screens implement. Through them other forms can
 * ask a screen to reload, take history rows, handle F8, search, refresh teeth status, other info
 * or documents, and save a picture.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using iProCloud.Model;

namespace iProCloud.Interface
{
    internal interface ITXRefresh
    {
        /// <summary>
        /// The date is optional and defaults to null.
        /// </summary>
        void RefreshChart(string date = null);
    }

    internal interface ITXSendHistory
    {
        /// <summary>
        /// History arrives in two shapes: a DataTable of chart rows, or a list of TXChart items for
        /// exams.
        /// </summary>
        void SnedHistory(DataTable txCharts);
        void SnedExamHistory(List<TXChart> txCharts);
    }

    internal interface ITXSendF8
    {
        void SendF8();
    }

    internal interface ITXFind
    {
        void FindKeyWord(string keyWord);
        void ClearFind();
    }

    internal interface ITXRefreshTeethStatus
    {
        void RefreshTeethStatus();
    }

    internal interface ITXRefreshTXEtcInfo
    {
        void TXEtcInfoRefresh();
    }

    internal interface ITXDocumentRefresh
    {
        void DocumentRefresh();
    }

    internal interface ITXPic
    {
        bool SavePic(string imageID, string imagePath, string spdPath, string imageSize, string filterKindNo);
    }

    /// <summary>
    /// A form that takes a drawn or captured image, with its file names and teeth, as a plan item.
    /// </summary>
    internal interface ITXPlanImageChart
    {
        void TabletInsert(Image aimgTabletImage, string kind, string captureFileName, string spdFileName,
                          string imageKey, string tooth1, string tooth2, string tooth3, string tooth4);
    }
}
