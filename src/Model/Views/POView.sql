-- Purchase order lines for the purchasing pivot: one row per line, with its order's dates, status, totals,
-- store and buyer, and its item with the item's department, category, sub category and vendor.
SELECT CAST(pd.Id AS int) AS Id, i.Attribute, i.Attribute2, i.Brand, ph.CancelDate, c.Description AS Category,
       ph.CompanyCode, i.Cost, d.Description AS Department, i.Description, i.Description2, i.Description3, i.Description4,
       pd.ExtCost, e.FirstName, ph.Freight, ph.Inactive, i.Inactive AS InvInactive, ph.ItemCost, e.LastName,
       ph.OrderDateTime, ph.Paid, ph.PONum, ph.PoNumFull, pd.Cost AS POCost, i.Price, pd.QtyDue, pd.QtyFullfiled,
       pd.Quantity, i.Size, i.Sku, ph.Status, g.DisplayName AS StoreName, l.StoreNum, i.StyleDescription,
       s.Description AS SubCategory, ph.Total, i.Udf1, i.Udf2, i.Udf3, i.Udf4, i.Udf5, e.UserName, v.Company AS Vendor,
       v.VendorAbvName
FROM dbo.PODetail pd
INNER JOIN dbo.POHeader ph ON ph.Id = pd.POId
LEFT OUTER JOIN dbo.CompanyLocation l ON l.LocationId = ph.LocationId
LEFT OUTER JOIN dbo.InvGroup g ON g.InvGroupId = l.InvGroupId
LEFT OUTER JOIN dbo.Employee e ON e.EmployeeId = ph.EmployeeId
LEFT OUTER JOIN dbo.Inventory i ON i.ItemNum = pd.ItemNum
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
