-- Open to buy, on order: one row per line of a purchase order that is neither closed nor cancelled,
-- dated the first of its order's cancel month.
SELECT CAST(pd.Id AS int) AS Id, DATEFROMPARTS(YEAR(ph.CancelDate), MONTH(ph.CancelDate), 1) AS CancelDate,
       c.Description AS Category, i.CategoryCode, d.Description AS Department, i.DepartmentCode, i.Description,
       i.Description2, i.Description3, i.Description4, i.ItemNum, pd.Quantity, i.Sku, s.Description AS SubCategory,
       i.SubCategoryId
FROM dbo.PODetail pd
INNER JOIN dbo.POHeader ph ON ph.Id = pd.POId
LEFT OUTER JOIN dbo.Inventory i ON i.ItemNum = pd.ItemNum
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
WHERE ph.CancelDate IS NOT NULL AND ph.Status NOT LIKE '%Closed%' AND ph.Status NOT LIKE '%Cancelled%'
