<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LandingPage.aspx.cs" Inherits="TreeView_DocView.LandingPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Document View</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="DocTreeViewScriptMngr" runat="server" />
        <asp:UpdatePanel ID="TreeViewUpdatePanel" runat="server">
            <ContentTemplate>
                <asp:TreeView ID="DocViewTreeView" runat="server" OnSelectedNodeChanged="DocView_TreeView_SelectedNodeChanged" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="DocumentViewUpdatePanel" runat="server">
            <ContentTemplate>
                <asp:Label ID="lblText" runat="server" />
                <iframe id="docPreview" runat="server" src="target/Error.jpg" width="100%" height="600"></iframe>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
