-- Purchase order lines for the purchasing pivot: one row per line, with its order's dates and status.
SELECT CAST(pd.Id AS int) AS Id, ph.CancelDate, ph.CompanyCode, ph.OrderDateTime, ph.Status
FROM dbo.PODetail pd
INNER JOIN dbo.POHeader ph ON ph.Id = pd.POId
