-- The quantity audit: one row per quantity change, with the item and store of its store quantity row,
-- the workstation's store number and the user who made the change.
SELECT CAST(a.Id AS int) AS Id, c.Description AS Category, i.CategoryCode, a.CompanyCode, d.Description AS Department,
       i.DepartmentCode, i.Description, g.DisplayName, a.DocumentNumFull, q.InvGroupId, ISNULL(i.Inactive, 0) AS InvInactive,
       a.InvQtyId, a.IsReviewed, q.ItemNum, a.LocationId, a.ProgramName, a.QtyDelta, ISNULL(q.Inactive, 0) AS QtyInactive,
       a.QtyOld, ISNULL(a.Reverse, 0) AS Reverse, i.Sku, a.Source, l.StoreNum, a.TimeStamp, e.UserName, v.Company AS Vendor,
       i.VendorCode
FROM dbo.InvQtyAudit a
INNER JOIN dbo.InvStoreQuantity q ON q.Id = a.InvQtyId
INNER JOIN dbo.Inventory i ON i.ItemNum = q.ItemNum
LEFT OUTER JOIN dbo.InvGroup g ON g.InvGroupId = q.InvGroupId
LEFT OUTER JOIN dbo.CompanyLocation l ON l.LocationId = a.LocationId
LEFT OUTER JOIN dbo.Employee e ON e.EmployeeId = a.ModifiedBy
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
