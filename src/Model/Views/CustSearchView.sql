-- The customer search list: one row per customer.
SELECT CAST(c.CustomerCode AS int) AS Id, c.CompanyCode, c.CustomerCode, ISNULL(c.Inactive, 0) AS Inactive, c.ModifyDate
FROM dbo.Customer c
