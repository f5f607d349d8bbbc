<%@ Page Language="C#" Inherits="Inventory_Report_CrMinimumStock" %>
