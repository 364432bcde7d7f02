<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="RadControlsWebApp1.WebForm1" %>
<%@ Register Assembly="Welrano.Infrastructure" Namespace="Welrano.Infrastructure" TagPrefix="w" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <w:PairedRadDatePicker ID="PairedDatePicker1" runat="server" PairedControlID="PairedRadDatePicker2" PairedOperator="LesserThan" />
    <w:PairedRadDatePicker ID="PairedRadDatePicker2" runat="server" PairedControlID="PairedDatePicker1" PairedOperator="GreaterThan" />
    <asp:ListBox ID="lstOperator" runat="server">
        <asp:ListItem Value="0">NotSet</asp:ListItem>
        <asp:ListItem Value="1">GreaterThan</asp:ListItem>
        <asp:ListItem Value="2">GreaterThanOrEqual</asp:ListItem>
        <asp:ListItem Value="3">LesserThan</asp:ListItem>
        <asp:ListItem Value="4">LesserThanOrEqual</asp:ListItem>
    </asp:ListBox>
    <asp:Button ID="Button1" runat="server" Text="OK" />
    <asp:Label ID="lblDates" runat="server" />
    <asp:Label ID="Label1" runat="server" />
</asp:Content>
