<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="_Default.aspx.cs" Inherits="SharpGoogleChartDemo._Default" %>
<%@ Register Assembly="SharpGoogleChart" Namespace="SharpGoogleChart.Web" TagPrefix="chart" %>
<%@ Register Assembly="SharpGoogleChart" Namespace="SharpGoogleChart" TagPrefix="fill" %>
<!DOCTYPE html>
<html>
<head>
    <title>SharpGoogleChart Demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <chart:PieChart ID="PieChart1" runat="server" Title="Oscar and Nina" ChartType="TwoDimensional" />
        <chart:BarChart ID="BarChart1" runat="server" Title="No Bars Yet" BarChartType="VerticalGrouped">
            <ChartSize Width="300" Height="120" />
            <ChartFills>
                <fill:ChartFillSolid Color="Yellow" />
            </ChartFills>
        </chart:BarChart>
    </form>
</body>
</html>
