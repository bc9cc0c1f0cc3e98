-- The inventory search list: one row per item, with its department, category and vendor names.
SELECT CAST(i.ItemNum AS int) AS Id, i.Attribute, i.Attribute2,
       c.Description AS Category, i.CompanyCode, i.Cost, i.CreateDate,
       d.Description AS Department, i.Description, i.Description2, i.Description3, i.Description4, i.ImageUrl,
       i.Inactive, ISNULL(i.IsKit, 0) AS IsKit, ISNULL(i.IsPackage, 0) AS IsPackage, ISNULL(i.IsTaxable, 0) AS IsTaxable,
       i.ItemNum, ISNULL(i.[Max], 0) AS [Max], ISNULL(i.[Min], 0) AS [Min], i.ModifyDate, ISNULL(i.MSRP, 0) AS Msrp,
       ISNULL(i.Nondiscount, 0) AS Nondiscount, ISNULL(i.PMargin0, 0) AS PMargin, i.Price,
       ISNULL(i.PriceLevel1, 0) AS PriceLevel1, ISNULL(i.PriceLevel2, 0) AS PriceLevel2, ISNULL(i.PriceLevel3, 0) AS PriceLevel3,
       ISNULL(i.PriceLevel4, 0) AS PriceLevel4, ISNULL(i.PriceLevel5, 0) AS PriceLevel5,
       i.Size, i.Sku, i.Udf1, i.Udf2, i.Udf3, i.Udf4, i.Udf5,
       v.Company AS Vendor, i.VendorItemNum
FROM dbo.Inventory i
LEFT OUTER JOIN dbo.Departments d ON d.DepartmentCode = i.DepartmentCode
LEFT OUTER JOIN dbo.Categories c ON c.CategoryCode = i.CategoryCode
LEFT OUTER JOIN dbo.Vendor v ON v.VendorCode = i.VendorCode
