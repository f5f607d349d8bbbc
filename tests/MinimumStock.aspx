<%
    var table = new System.Data.DataSet().Tables.Add();
    table.Columns.Add("Item");
    table.Rows.Add("Paper");
    table.Rows.Add("Ink");
    Session["dsMinimumStock"] = table.DataSet;
    Server.Transfer("CrMinimumStock.aspx");
%>
