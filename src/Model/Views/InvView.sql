-- Store stock for the inventory pivot: one row per store quantity row, with the inactive flags of the
-- row, its item and the item's department, category and vendor.
SELECT CAST(q.Id AS int) AS Id, c.Inactive AS CatgInactive, i.CompanyCode, d.Inactive AS DeptInactive, i.Inactive,
       i.IsWebOnly, q.Inactive AS QuantityInactive, v.Inactive AS VendInactive
FROM dbo.InvStoreQuantity q
INNER JOIN dbo.Inventory i ON i.ItemNum = q.ItemNum
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
