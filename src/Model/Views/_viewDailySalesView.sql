-- Daily sales: one row per receipt tender, with its receipt's date, type and totals and the receipt's store.
SELECT CAST(t.Id AS int) AS Id, t.Amount, g.DisplayName, l.InvGroupId, h.LocationId, t.OfflineCardType, h.ReceiptDateTime,
       h.ReceiptNum, h.ReceiptType, g.DisplayName AS StoreName, h.SubTotalAdj, h.Tax, t.TenderId, t.TenderType, h.Total
FROM dbo.ReceiptTender t
INNER JOIN dbo.ReceiptHeader h ON h.LocationId = t.LocationId AND h.ReceiptNum = t.ReceiptNum
LEFT OUTER JOIN dbo.CompanyLocation l ON l.LocationId = h.LocationId
LEFT OUTER JOIN dbo.InvGroup g ON g.InvGroupId = l.InvGroupId
