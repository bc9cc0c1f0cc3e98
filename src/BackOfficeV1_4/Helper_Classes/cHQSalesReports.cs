/*
 * Aggregates sales receipt lines for reporting. cCustItemsSold is a flat row per sold line, and it
 * computes its extended cost and display receipt number from its stored fields. cCustomerItemsSold
 * accumulates many ReceiptDetail rows for one inventory item. Its constructor seeds the totals
 * from the first detail, and UpdateQuantity must then be called for each further detail, with
 * AddReceipt recording the headers involved. Item attributes such as descriptions, department and
 * vendor are read live from the linked Inventory rather than stored.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Dynamic;

namespace BackOfficeV1_4.Helper_Classes
{
	public class cCustItemsSold
	{
		public string Barcode { get; set; }
		public decimal Cost { get; set; }
		public string CustFirstName { get; set; }
		public string CustLastName { get; set; }
		public string Description { get; set; }
		public string DocType { get; set; }
		/// <summary>
		/// Derived rather than stored, so it always follows the current Cost and Quantity.
		/// ExtPrice, by contrast, is set directly and is not checked against Price.
		/// </summary>
		public decimal ExtCost
		{
			get
			{
				return Cost * Quantity;
			}
		}
		public decimal ExtPrice { get; set; }
		public long Id { get; set; }
		public decimal Price { get; set; }
		public decimal Quantity { get; set; }
		public long ReceiptNum { get; set; }
		public string ReceiptNumFull
		{
			get
			{
				// Joins store name and receipt number with a space. For example, StoreName "S1"
				// and ReceiptNum 42 give "S1 42".
				var result = string.Format("{0} {1}", StoreName, ReceiptNum);
				return result;
			}
		}
		public DateTime SaleDate { get; set; }
		public string StoreName { get; set; }
		public string WkstName { get; set; }
	}
	public class cCustomerItemsSold
	{
		public cCustomerItemsSold(ReceiptDetail pDetail)
		{
			Inventory = pDetail.Inventory;
			ReceiptHeaders = new List<ReceiptHeader>();
			Quantity = pDetail.Quantity.ToDecimal();
			ExtPrice = pDetail.ExtPrice.ToDecimal();
			// If converting Cost or Quantity throws, ExtCost keeps its default of zero and
			// construction still succeeds.
			try
			{
				ExtCost = pDetail.Cost.ToDecimal() * pDetail.Quantity.ToDecimal();
			}
			catch { }

			// The sign splits the quantity: a negative detail counts as a return, and
			// QuantityReturned keeps it negative rather than storing its magnitude.
			if (Quantity >= 0)
				QuantitySold = Quantity;
			else
				QuantityReturned = Quantity;
		}
		/// <summary>
		/// The one-argument constructor leaves ReceiptHeaders empty; this overload also records the
		/// header of the first detail.
		/// </summary>
		public cCustomerItemsSold(ReceiptDetail pDetail, ReceiptHeader pHeader) : this(pDetail)
		{
			ReceiptHeaders.Add(pHeader);
		}
		public void AddReceipt(ReceiptHeader pHeader)
		{
			// ReceiptHeaders is publicly settable, so it is recreated here if a caller set it to
			// null.
			if (ReceiptHeaders == null)
				ReceiptHeaders = new List<ReceiptHeader>();
			ReceiptHeaders.Add(pHeader);
		}
		public void UpdateQuantity(ReceiptDetail pDetail)
		{
			var qty = pDetail.Quantity.ToDecimal();
			Quantity += qty;
			ExtPrice += pDetail.ExtPrice.ToDecimal();
			try
			{
				ExtCost += pDetail.Cost.ToDecimal() * pDetail.Quantity.ToDecimal();
			}
			catch { }

			// Quantity holds the net total while the split totals track each direction. For
			// example, details of 3 then -1 give Quantity 2, QuantitySold 3 and QuantityReturned
			// -1.
			if (qty >= 0)
				QuantitySold += qty;
			else
				QuantityReturned += qty;
		}
		public Inventory Inventory { get; set; }
		public List<ReceiptHeader> ReceiptHeaders { get; set; }
		public long? ItemNum
		{
			get
			{
				long? result;
				try
				{
					// With no Inventory the ?. yields null here. The catch value is used only when
					// reading the entity throws, and the string properties below follow the same
					// pattern with an empty string.
					result = Inventory?.ItemNum;
				}
				catch
				{
					result = null;
				}
				return result;
			}
		}
		public string Sku
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Sku;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Description
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Description;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Description2
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Description2;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Description3
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Description3;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Description4
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Description4;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Size
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Size;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Attribute
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.Attribute;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Department
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.DepartmentName;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Category
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.CategoryName;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string SubCategory
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.SubCategory?.Description;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public string Vendor
		{
			get
			{
				string result;
				try
				{
					result = Inventory?.VendorName;
				}
				catch
				{
					result = "";
				}
				return result;
			}
		}
		public decimal Price
		{
			get
			{
				decimal result;
				try
				{
					var price = Inventory?.Price;
					// A null Inventory makes price null, so .Value throws
					// InvalidOperationException and the catch returns 0. Cost below behaves the
					// same way.
					result = price.Value;
				}
				catch
				{
					result = 0;
				}
				return result;
			}
		}
		public decimal Cost
		{
			get
			{
				decimal result;
				try
				{
					var cost = Inventory?.Cost;
					result = cost.Value;
				}
				catch
				{
					result = 0;
				}
				return result;
			}
		}
		public decimal Quantity { get; set; }
		public decimal ExtPrice { get; set; }
		public decimal ExtCost { get; set; }
		public decimal AvgPrice
		{
			get
			{
				decimal result = 0;
				try
				{
					// Averages over the net Quantity, and a zero quantity throws
					// DivideByZeroException, which is caught so the result stays 0. Rounding is
					// banker's rounding to two places: 10 / 3 gives 3.33, and 2.345 gives 2.34.
					result = ExtPrice / Quantity;
					result = decimal.Round(result, 2);
				}
				catch { }
				return result;
			}
		}
		public decimal AvgCost
		{
			get
			{
				decimal result = 0;
				try
				{
					result = ExtCost / Quantity;
					result = decimal.Round(result, 2);
				}
				catch { }
				return result;
			}
		}
		public decimal QuantitySold { get; set; }
		public decimal QuantityReturned { get; set; }


	}
}
