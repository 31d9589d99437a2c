<%@ Page Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="RadGridTest._Default" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <div id="MainDiv" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <telerik:RadGrid ID="RadGrid1" runat="server">
            <ClientSettings>
                <DataBinding Location="WebService/WebService1.asmx" SelectMethod="GetDataAndCount" />
            </ClientSettings>
        </telerik:RadGrid>
        <telerik:RadCalendar ID="RadCalendar1" runat="server" />
    </div>
</asp:Content>
