-- Store stock for the inventory pivot: one row per store quantity row, with its store, its counts, its item
-- and the item's department, category, sub category and vendor, and the inactive flags of each.
SELECT CAST(q.Id AS int) AS Id, i.Attribute, i.Attribute2, i.AvgCost, i.Brand, c.Description AS Category,
       c.Inactive AS CatgInactive, i.CompanyCode, i.Cost, q.DefectiveQty, q.DemoQty, d.Description AS Department,
       d.Inactive AS DeptInactive, i.Description, i.Description2, i.Description3, i.Description4, g.DisplayName, i.Inactive,
       i.InitialPrice, i.IsWebOnly, q.LastRcvd, q.LastRcvdQty, q.LastSold, q.LocationOHQty, q.[Max], q.[Min], q.OnOrderQty,
       i.Price, i.PriceLevel1, i.PriceLevel2, i.PriceLevel3, i.PriceLevel4, i.PriceLevel5, q.Inactive AS QuantityInactive,
       g.RegionName, i.Size, i.Sku, q.StorePrice, i.StyleDescription, s.Description AS SubCategory, i.Udf1, i.Udf2, i.Udf3,
       i.Udf4, i.Udf5, v.Inactive AS VendInactive, v.Company AS Vendor, v.VendorAbvName, i.VendorItemNum
FROM dbo.InvStoreQuantity q
INNER JOIN dbo.Inventory i ON i.ItemNum = q.ItemNum
LEFT OUTER JOIN dbo.InvGroup g ON g.InvGroupId = q.InvGroupId
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
