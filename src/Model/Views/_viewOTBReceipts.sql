-- Open to buy, sales: one row per receipt line, dated the first of its receipt's month.
SELECT CAST(rd.Id AS int) AS Id, c.Description AS Category, i.CategoryCode, d.Description AS Department, i.DepartmentCode,
       i.Description, i.Description2, i.Description3, i.Description4, rd.ExtPrice, i.ItemNum,
       DATEFROMPARTS(YEAR(rh.ReceiptDateTime), MONTH(rh.ReceiptDateTime), 1) AS SaleDate, i.Sku,
       s.Description AS SubCategory, i.SubCategoryId
FROM dbo.ReceiptDetail rd
INNER JOIN dbo.ReceiptHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum
LEFT OUTER JOIN dbo.Inventory i ON i.ItemNum = rd.ItemNum
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
