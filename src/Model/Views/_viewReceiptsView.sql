-- Receipt lines: one row per line of a receipt, with its receipt's date, type, store and customer and its
-- item's department, category, sub category, vendor and style.
SELECT rd.Id, i.Attribute, i.Attribute2, i.AvgCost, rd.Barcode, i.Brand, c.Description AS Category, i.CategoryCode,
       i.CompanyCode, i.Cost, rh.CreatedBy,
       LTRIM(RTRIM(ISNULL(cu.FirstName, '') + ' ' + ISNULL(cu.LastName, ''))) AS CustomerName,
       d.Description AS Department, i.DepartmentCode, i.Description2, i.Description3, i.Description4,
       ISNULL(rd.DiscPerc, 0) AS DiscPerc, rd.EmployeeId, rd.ExtPrice,
       CASE WHEN ISNULL(rh.ReceiptDiscAmt, 0) <> 0 AND rd.ExtPrice <> 0
            THEN (rd.Price - rh.ReceiptDiscAmt * (rd.Price / rh.SubTotal)) * rd.Quantity
            ELSE rd.ExtPrice END AS ExtPriceAdj,
       i.Description AS InvDesc, l.InvGroupId, ISNULL(i.IsFlashItem, 0) AS IsFlashItem, i.ItemNum, i.LastRcvd, i.LastSold,
       rd.LocationId, i.MfgPartNum, rd.OrigPrice, i.Price, rd.Quantity, rd.Cost AS RecCost, rd.Description AS RecDesc,
       rh.ReceiptDateTime, rd.ReceiptNum, rh.ReceiptType, rh.ReceiptNumFull AS RecNumFull, i.Size, i.Sku,
       g.DisplayName AS StoreName, l.StoreNum, i.StyleDescription, s.Description AS SubCategory, i.SubCategoryId AS SubCatgId,
       rd.Tax, e.UserName, v.Company AS Vendor, i.VendorCode, rh.VoidBy, rh.VoidReason, rh.VoidTime
FROM dbo.ReceiptDetail rd
INNER JOIN dbo.ReceiptHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum
INNER JOIN dbo.Inventory i ON i.ItemNum = rd.ItemNum
LEFT OUTER JOIN dbo.CompanyLocation l ON l.LocationId = rd.LocationId
LEFT OUTER JOIN dbo.InvGroup g ON g.InvGroupId = l.InvGroupId
LEFT OUTER JOIN dbo.Customer cu ON cu.CustomerCode = rh.CustomerCode
LEFT OUTER JOIN dbo.Employee e ON e.EmployeeId = rd.EmployeeId
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.SubCategory s ON s.Id = i.SubCategoryId
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
