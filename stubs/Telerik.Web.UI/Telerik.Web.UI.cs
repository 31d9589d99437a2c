// Stand-in for Telerik UI for ASP.NET AJAX (no registry serves it): only what RadGridTest uses.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadScriptManager : ScriptManager
    {
    }

    public class RadCalendar : Calendar
    {
    }

    public class GridSortExpression
    {
    }

    public class GridFilterExpression
    {
    }

    public class ClientSettings
    {
        public DataBinding DataBinding { get; } = new DataBinding();
    }

    public class DataBinding
    {
        public string Location { get; set; }
        public string SelectMethod { get; set; }
    }

    public class RadGrid : WebControl
    {
        public RadGrid() : base(HtmlTextWriterTag.Table)
        {
        }

        public ClientSettings ClientSettings { get; } = new ClientSettings();

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            // Unlike Telerik's RadGrid, this stub fetches all rows at once, unsorted and
            // unfiltered, and adds one cell per returned property, without column definitions.
            writer.Write("<script>fetch('" + ResolveClientUrl(ClientSettings.DataBinding.Location) + "/" + ClientSettings.DataBinding.SelectMethod +
                "',{method:'POST',headers:{'Content-Type':'application/json'}," +
                "body:'{\"startRowIndex\":0,\"maximumRows\":2147483647,\"sortExpression\":[],\"filterExpression\":[]}'})" +
                ".then(r=>r.json()).then(j=>j.d.Data.forEach(r=>{var w=document.getElementById('" + ClientID + "').insertRow();" +
                "for(var k in r)w.insertCell().textContent=r[k]}))</script>");
        }
    }
}
