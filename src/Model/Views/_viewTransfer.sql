-- Transfers: one row per transfer line, with its transfer's number, dates and stores, the item and who shipped it.
SELECT CAST(td.Id AS int) AS Id, i.Attribute, i.Attribute2, td.Cost, i.Description, td.Cost * td.Quantity AS ExtCost,
       td.ItemNum, td.Quantity, th.ReceiveTimeStamp, se.UserName AS ShippedEmployee, th.ShipTimeStamp, i.Size, i.Sku,
       dg.DisplayName AS StoreNameDestination, sg.DisplayName AS StoreNameSource, th.TransferDateTime, th.TransferId,
       th.TransferNum
FROM dbo.TransferDetail td
INNER JOIN dbo.TransferHeader th ON th.TransferId = td.TransferId
LEFT OUTER JOIN dbo.Inventory i ON i.ItemNum = td.ItemNum
LEFT OUTER JOIN dbo.InvGroup sg ON sg.InvGroupId = th.InvGroupIdSource
LEFT OUTER JOIN dbo.InvGroup dg ON dg.InvGroupId = th.InvGroupIdDest
LEFT OUTER JOIN dbo.Employee se ON se.EmployeeId = th.ShipUser
