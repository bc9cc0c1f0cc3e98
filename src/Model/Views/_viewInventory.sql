-- Store stock: one row per store quantity row, with its store and its item's department, category,
-- sub category, vendor and costs.
SELECT CAST(q.Id AS int) AS Id, i.Attribute, i.Attribute2, ISNULL(i.AvgCost, 0) AS AvgCost, i.Brand, c.Description AS Category,
       i.CategoryCode, i.CompanyCode, ISNULL(i.Cost, 0) AS Cost, d.Description AS Department, i.DepartmentCode AS DeptCode,
       i.Description, i.Description2, i.Description3, i.Description4, g.DisplayName, ISNULL(i.Inactive, 0) AS Inactive,
       q.InvGroupId, q.ItemNum, q.LocationOHQty, ISNULL(q.OnOrderQty, 0) AS OnOrderQty, i.Price,
       ISNULL(q.Inactive, 0) AS QuantityInactive, i.Size, i.Sku, g.DisplayName AS StoreName, i.StyleDescription,
       s.Description AS SubCategory, i.SubCategoryId, v.Company AS Vendor, i.VendorCode
FROM dbo.InvStoreQuantity q
INNER JOIN dbo.Inventory i ON i.ItemNum = q.ItemNum
LEFT OUTER JOIN dbo.InvGroup g ON g.InvGroupId = q.InvGroupId
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
