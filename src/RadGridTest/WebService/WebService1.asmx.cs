/*
 * Serves a fixed table of 250 rows to script callers one page at a time: the web method clamps the
 * requested window to that total, fills one DtoGridData per row with only its first column set,
 * and returns the page together with the total row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace RadGridTest.WebService
{
    /// <summary>
    /// Zusammenfassungsbeschreibung für WebService1
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class WebService1 : System.Web.Services.WebService
    {
        [WebMethod]
        public Dictionary<string, object> GetDataAndCount(int startRowIndex, int maximumRows, List<GridSortExpression> sortExpression, List<GridFilterExpression> filterExpression)
        {
            const int totalCount = 250;

            List<DtoGridData> data = new List<DtoGridData>();

            int firstRow = Math.Max(startRowIndex, 0);
            // The long sum keeps a huge maximumRows from overflowing; start 240 and size 20 give
            // endRow 250 (10 rows), while start 300 gives no rows at all.
            int endRow = (int)Math.Min((long)firstRow + Math.Max(maximumRows, 0), totalCount);

            for (int i = firstRow; i < endRow; i++)
            {
                DtoGridData row = new DtoGridData();
                row.DataColumnOne = string.Format("Zeile: {0}", i);
                data.Add(row);
            }

            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add("Data", data);
            // Count stays 250 whatever page was asked for.
            result.Add("Count", totalCount);
            return result;
        }
    }

    [Serializable]
    public class DtoGridData
    {
        public string DataColumnOne { get; set; }
        public int DataColumnTwo { get; set; }
    }
}
