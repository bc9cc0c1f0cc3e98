-- Sales lines: one row per line of a receipt, with its receipt's date, type, number, store, workstation and
-- customer, its item's department, category, sub category and vendor, and the employee who sold it, under
-- the names of the sales pivot's fields. TenderType and StoreCredit are filled in by the sales pivot's loader.
SELECT rd.Id, rh.CompanyCode, rh.CustomerCode, rh.ReceiptDateTime, rd.ReceiptNum, rh.ReceiptType,
       rh.LocationId AS RecHeaderLocationID, ISNULL(cu.StoreCredit, 0) AS StoreCredit, NULL AS TenderType,
       i.Attribute, i.Attribute2, i.AvgCost, rd.Barcode, i.Brand, c.Description AS CatgDesc,
       cu.Company AS CustCompany, cu.CustomerDiscPerc AS CustDiscPerc, cu.Email AS CustEmail,
       cu.Fax AS CustFax, cu.FirstName AS CustFirstName, cu.CustomerId AS CustID,
       cu.LastName AS CustLastName, cu.LastSaleDate AS CustLastSaleDate, cu.Mobile AS CustMobile,
       rh.CustomerName AS CustName, cu.Phone AS CustPhone, cu.CreateDate AS CustSince, cu.Udf1 AS CustUDF1,
       cu.Udf2 AS CustUDF2, cu.Udf3 AS CustUDF3, cu.Udf4 AS CustUDF4, cu.Udf5 AS CustUDF5,
       cu.Udf6 AS CustUDF6, cu.Udf7 AS CustUDF7, cu.Udf8 AS CustUDF8, d.Description AS Department,
       i.Dep_Cat_Sub AS Dept_Cat_SubCatg, i.Description, i.Description2, i.Description3, i.Description4,
       e.UserName AS EmpUserName, e.FirstName, e.LastName, i.InitialPrice, i.Cost AS InvCost,
       i.Price AS InvPrice, i.IsFlashItem, i.IsTaxable, i.LastCost, i.LastRcvd, i.LastSold, i.MSRP AS Msrp,
       rh.Notes1, rh.Notes2, rh.Notes3, rh.Notes4, rh.NotesLong, rd.Cost AS RecCost,
       rd.Description AS RecDesc, rd.DiscAmount AS RecDiscAmt, rd.DiscPerc AS RecDiscPerc,
       ISNULL(rd.Cost, 0) * ISNULL(rd.Quantity, 0) AS RecExtCost,
       ISNULL(rd.OrigPrice, 0) * ISNULL(rd.Quantity, 0) AS RecExtOrigPrice, rd.ExtPrice AS RecExtPrice,
       (CASE WHEN ISNULL(rh.ReceiptDiscAmt, 0) <> 0 AND rd.ExtPrice <> 0 THEN (rd.Price - rh.ReceiptDiscAmt * (rd.Price / rh.SubTotal)) * rd.Quantity ELSE rd.ExtPrice END) AS RecExtPriceAdj,
       (CASE WHEN ISNULL(rh.ReceiptDiscAmt, 0) <> 0 AND rd.ExtPrice <> 0 THEN (rd.Price - rh.ReceiptDiscAmt * (rd.Price / rh.SubTotal)) * rd.Quantity ELSE rd.ExtPrice END) + ISNULL(rd.Tax, 0) AS RecExtPriceAdjWTax,
       rd.OrigPrice AS RecOrigPrice, rd.Price AS RecPrice, rd.Quantity AS RecQty, rh.ReceiptNumFull,
       rh.ReferalName, rh.ReferalTypeId, i.Size, i.Sku, g.DisplayName AS StoreName, i.StyleDescription,
       s.Description AS SubCategory, i.Udf1, i.Udf2, i.Udf3, i.Udf4, i.Udf5, v.Company AS Vendor,
       v.VendorAbvName, i.VendorCode, i.MfgPartNum AS VendorItemNum, l.StoreNum AS WkstName,
       rd.Tax AS detailTax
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
