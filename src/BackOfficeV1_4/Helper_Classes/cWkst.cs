/*
 * Exposes the current workstation's CompanyLocation as static properties. Each access looks the
 * location up again through cCompany.CurrentWkst. Almost every getter swallows any exception,
 * including a missing location, and returns an empty string, false, null or zero instead. Setters
 * write into the looked-up entity and log failures at Low severity, and AllowWOM alone runs its
 * own SQL query.
 */
using System;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using AppHelper;

namespace BackOfficeV1_4.Helper_Classes
{
	public class cWkst
	{
		/// <summary>
		/// Evaluated on every use, so a property that reads several others, such as AddressInfo,
		/// performs several lookups.
		/// </summary>
		private static CompanyLocation currentWkst
		{
			get
			{
				return cCompany.CurrentWkst(cPersMgr.mPersMgr);
			}
		}

		public static string Address1
		{
			get
			{
				try
				{
					return currentWkst.Address1;
				}
				catch
				{
					return "";
				}
			}
		}
		public static string Address2
		{
			get
			{
				try
				{
					return currentWkst.Address2;
				}
				catch
				{
					return "";
				}
			}
		}
		public static string AddressInfo
		{
			get
			{
				string results = Address1;
				// The Address2 line is added only when it differs from the empty string. The
				// CityStateZip and Phone lines are always appended, even when they come back
				// empty.
				if (Address2 != "") results += Environment.NewLine + Address2;
				results += Environment.NewLine + CityStateZip;
				results += Environment.NewLine + Phone;
				return results;
			}
		}

		public static bool AllowWOM
		{
			get
			{
				if (currentWkst == null)
					return false;

				bool result = false;
				try
				{
					Type wkstType = cDynamicEntity.CreateType("checkAllowWOM");

					string txtQuery = string.Format("SELECT ca.AllowWOM " +
										 "FROM CompanyAddress ca " +
										 "WHERE ca.CompanyCode = {0} " +
										 "AND ca.LocationId = {1}",
										 cCompany.CompanyCode, LocationId);
					IEntityQuery query1 = new PassthruRdbQuery(wkstType, txtQuery);
					IList<DynamicEntity> _cursor1 = Form1.mPersMgr.GetEntities<DynamicEntity>(query1);
					// If several rows match, the loop leaves result holding the last row's value;
					// if no rows match, it stays false.
					if (_cursor1 != null)
					{
						if (_cursor1.Count > 0)
						{
							foreach (DynamicEntity entity in _cursor1)
							{
								//do not get the item array bool and assume that we are getting a boolean value back
								//if we aren't, we are probably getting back a 1 or a 0 instead of true or false
								bool allowWom = cConvert.ToBool(cItemArray.getItem(entity, 0));
								result = allowWom;
							}
						}
					}
				}
				catch
				{
					// Any failure of the query falls back to the AllowWOM value on
					// cCompany.currentWkst, treating null as false, and to false if that also
					// throws.
					try
					{
						return cCompany.currentWkst.AllowWOM ?? false;
					}
					catch
					{
						return false;
					}
				}

				return result;
			}
		}

		public static bool CashDrawerIsOpen
		{
			get
			{
				try
				{
					// DrawerIsOpen.Value throws when the flag is null, so an unset flag reads as
					// false, just like a missing location.
					return currentWkst.DrawerIsOpen.Value;
				}
				catch
				{
					return false;
				}
			}
		}
		public static bool CashDrawerMustBeOpen
		{
			get
			{
				try
				{
					return currentWkst.DrawerMustBeOpen.Value;
				}
				catch
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Always returns false; it inspects no drawer state.
		/// </summary>
		public static bool CheckDrawerIsNotOpen()
		{
			bool results = false;

			return results;
		}
		public static string City
		{
			get
			{
				try
				{
					return currentWkst.City;
				}
				catch
				{
					return "";
				}
			}
		}
		public static string CityStateZip
		{
			get
			{
				try
				{
					return currentWkst.CityStateZip;
				}
				catch
				{
					return "";
				}
			}
		}
		public static bool DrawerIsOpen
		{
			get
			{
				try
				{
					return currentWkst.DrawerIsOpen.Value;
				}
				catch
				{
					return false;
				}
			}
			set
			{
				try
				{
					currentWkst.DrawerIsOpen = value;
				}
				catch (Exception ex)
				{
					cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
				}
			}
		}
		public static bool DrawerMustBeOpen
		{
			get
			{
				try
				{
					return currentWkst.DrawerMustBeOpen.Value;
				}
				catch
				{
					return false;
				}
			}
			set
			{
				try
				{
					currentWkst.DrawerMustBeOpen = value;
				}
				catch (Exception ex)
				{
					cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
				}
			}
		}
		public static decimal? DrawerOpenAmount
		{
			get
			{
				try
				{
					return currentWkst.DrawerOpenAmount;
				}
				catch
				{
					return null;
				}
			}
			set
			{
				try
				{
					currentWkst.DrawerOpenAmount = value;
				}
				catch (Exception ex)
				{
					cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
				}
			}
		}
		/// <summary>
		/// Non-nullable counterpart of DrawerOpenAmount: failures are logged and yield 0 instead of
		/// null.
		/// </summary>
		public static decimal DrawerOpenAmt
		{
			get
			{
				decimal result = 0;
				try
				{
					result = currentWkst.DrawerOpenAmount.ToDecimal();
				}
				catch (Exception ex)
				{
					cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
				}
				return result;
			}
		}
		public static long? InvGroupId
		{
			get
			{
				try
				{
					return currentWkst.InvGroupId;
				}
				catch
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Returns the same constant date on every call, independent of any stored data.
		/// </summary>
		public static DateTime LastZoutDate()
		{
			DateTime result = new DateTime(2009, 01, 01);
			return result;
		}
		public static string LocationId
		{
			get
			{
				try
				{
					return currentWkst.LocationId;
				}
				catch
				{
					return "";
				}
			}
		}
		/// <summary>
		/// Returns StoreNum as stored and untrimmed, whereas the StoreNum property trims it.
		/// </summary>
		public static string Name
		{
			get
			{
				try
				{
					return currentWkst.StoreNum;
				}
				catch
				{
					return "";
				}
			}
		}
		public static string Phone
		{
			get
			{
				try
				{
					return currentWkst.Phone;
				}
				catch
				{
					return "";
				}
			}
		}
		public static string State
		{
			get
			{
				try
				{
					return currentWkst.State;
				}
				catch
				{
					return "";
				}
			}
		}
		public static string StoreNum
		{
			get
			{
				// Unlike the other getters, this one has no catch. It relies on isNullEntity to
				// reject a missing location and maps a null number to an empty string before
				// trimming.
				var cLoc = currentWkst;
				if (cCompanyLocation.isNullEntity(cLoc))
					return "";
				var result = cLoc.StoreNum;
				if (result == null) return "";
				return result.Trim();
			}
		}
		public static string Zip
		{
			get
			{
				try
				{
					return currentWkst.Zip;
				}
				catch
				{
					return "";
				}
			}
		}

	}
}
