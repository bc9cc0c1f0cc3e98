-- Open to buy, received: one row per receiving line, dated the first of its receiving's month.
SELECT CAST(rd.Id AS int) AS Id, c.Description AS Category, i.CategoryCode, rd.Cost, d.Description AS Department,
       i.DepartmentCode, i.Description, i.Description2, i.Description3, i.Description4, i.ItemNum,
       DATEFROMPARTS(YEAR(rh.ReceiveDateTime), MONTH(rh.ReceiveDateTime), 1) AS ReceiveDateTime, i.Sku,
       s.Description AS SubCategory, i.SubCategoryId
FROM dbo.ReceivingDetail rd
INNER JOIN dbo.ReceivingHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceivingNum = rd.ReceivingNum
LEFT OUTER JOIN dbo.Inventory i ON i.ItemNum = rd.ItemNum
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
