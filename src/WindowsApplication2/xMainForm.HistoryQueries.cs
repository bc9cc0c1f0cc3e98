/*
 * Sends background history and change queries for transfers, receiving, purchase orders, sale
 * coupons, AP payments and inventory audits, and builds change-since-cutoff queries for several
 * other entity types. Each Run method bumps a per-query counter and stores a fresh token string in
 * a shared field. It passes that token as the user state of GetEntitiesAsync, either on mPersMgr
 * when _asyncAlt is set or on its own dedicated persistence manager, which is logged in first when
 * it is connected but not logged in. The timerAsync02x members give a one-shot 500 ms delay that
 * re-runs a query only if the token it was given still matches the current one. Every Build method
 * except BuildInvSnQuery raises its stored cutoff to aFloor and uses it in place of the computed
 * cutoff when it differs from mAsyncCutoffDefault.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using MailChimp;

namespace WindowsApplication2
{
	public partial class xMainForm : DevExpress.XtraEditors.XtraForm
	{
		#region Bg Query Methods

		/// <summary>
		/// Requests the next page of the cached pagedTransfer query; when CheckConnection returns
		/// false nothing is sent and the counter and token stay unchanged.
		/// </summary>
		private void RunAsyncTransferPagedQuery()
		{
			if (CheckConnection())
			{
				try
				{
					// The counter is bumped before the token is built, so each call gets a new
					// token: with the count at 4 the token becomes "asyncTransferPaged5", and any
					// older token no longer equals the field.
					mAsyncTransferPagedCount++;
					mAsyncTransferPagedToken = "asyncTransferPaged" + mAsyncTransferPagedCount.ToString();
					// _asyncAlt sends the request through the shared mPersMgr with
					// mQueryStrategy2; otherwise it goes through asyncPersMgr22 with
					// mQueryStrategy.
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<TransferHeader>(pagedTransfer, mQueryStrategy2, mAsyncTransferPagedToken, mAsyncPeriod1);
					}
					else
					{
						// The & operator evaluates both sides, and login is requested only when
						// the manager is connected but not yet logged in, using the credentials
						// held on cEmployee.
						if (asyncPersMgr22.IsConnected & !asyncPersMgr22.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr22, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr22.GetEntitiesAsync<TransferHeader>(pagedTransfer, mQueryStrategy, mAsyncTransferPagedToken, mAsyncPeriod1);
					}
				}
				catch (Exception ex)
				{
					// Something went wrong - but just start over on the next pass
					HandleAsyncException(ex, mAsyncTransferPagedToken);
				}
			}
		}

		/// <summary>
		/// Token saved by timerAsync023_Start and compared on each tick to choose which receive
		/// query to re-run.
		/// </summary>
		private string timerAsync023_userState;

		/// <summary>
		/// Creates a timer only when none is pending, so a second call while one is waiting is
		/// ignored and the first userState is kept.
		/// </summary>
		private void timerAsync023_Start(string userState)
		{
			if (timerAsync023 == null)
			{
				timerAsync023 = new System.Windows.Forms.Timer();
				timerAsync023.Interval = 500;
				timerAsync023.Tick += new EventHandler(timerAsync023_Tick);
				timerAsync023_userState = userState;
				timerAsync023.Start();
			}
		}

		private void timerAsync023_Tick(object sender, EventArgs e)
		{
			// Stopping the timer and clearing the field make it fire only once, and they let the
			// next Start call create a fresh timer.
			timerAsync023.Stop();
			timerAsync023 = null;
			// Plain string comparison against the current tokens: if a newer request has replaced
			// mOldReceiveToken or mAsyncReceivePagedToken since the timer started, neither branch
			// matches and the tick does nothing.
			if (timerAsync023_userState == mOldReceiveToken)
			{
				RunOldReceiveQuery();
			}
			else if (timerAsync023_userState == mAsyncReceivePagedToken)
			{
				RunAsyncReceivePagedQuery();
			}
		}

		private void RunOldReceiveQuery()
		{
			try
			{
				// The old-receive chain sends a request only while mOldReceiveCutoff is at or
				// after mOldReceiveEnd. Once the cutoff is earlier than the end, no request goes
				// out and the token keeps its last value.
				if (mOldReceiveCutoff >= mOldReceiveEnd)
				{
					mOldReceiveCount++;
					mOldReceiveToken = "oldReceive" + mOldReceiveCount.ToString();
					// The query is built after the token update, from the cutoff fields as they
					// stand at this moment.
					RdbQuery qry = BuildOldReceiveQuery();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<ReceivingHeader>(qry, mQueryStrategy2, mOldReceiveToken, mAsyncPeriod1);
					}
					else
					{
						// Uses asyncPersMgr23, the same manager as the paged receive query, so
						// both receive chains share one connection and login.
						if (asyncPersMgr23.IsConnected & !asyncPersMgr23.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr23, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr23.GetEntitiesAsync<ReceivingHeader>(qry, mQueryStrategy, mOldReceiveToken, mAsyncPeriod1);
					}
				}
			}
			catch (Exception ex)
			{
				// Something went wrong - but just start over on the next pass
				HandleAsyncException(ex, mOldReceiveToken);
			}
		}

		/// <summary>
		/// Builds the receiving paged query only when pagedReceive is null and then requests a
		/// page; later calls reuse the cached query and only send the request.
		/// </summary>
		private void LoadReceivePaged()
		{
			if (pagedReceive == null)
			{
				DateTime floor = new DateTime(2009, 1, 1);
				// A cutoff earlier than the fixed floor date, including a DateTime field still at
				// its default MinValue, is replaced with the current time, so the paging then
				// starts from now.
				if (mOldReceiveCutoff < floor) mOldReceiveCutoff = DateTime.Now;
				DateTime end = mOldReceiveCutoff;

				// Limits headers to the cached location ids through an In clause. The span brings
				// each header's ReceivingDetail rows back with it.
				ArrayList aLocationIds = GetLocationIdsCache();
				EntityQuery qry = new RdbQuery(typeof(ReceivingHeader));
				qry.AddOrderBy(ReceivingHeader.ModifyDateEntityColumn, ListSortDirection.Descending);
				qry.AddClause(ReceivingHeader.ModifyDateEntityColumn, EntityQueryOp.LE, end);
				qry.AddClause(ReceivingHeader.LocationIdEntityColumn, EntityQueryOp.In, aLocationIds);
				qry.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
				// Pages of 1000 rows, newest modified first, with overlap turned off.
				pagedReceive = new PagedRdbQuery(qry);
				pagedReceive.PageSize = 1000;
				pagedReceive.PagesShouldOverlap = false;
			}
			RunAsyncReceivePagedQuery();
		}

		/// <summary>
		/// Same pattern as the transfer version: it bumps the counter, sets the token to
		/// "asyncReceivePaged" plus the count, then requests a page on mPersMgr or asyncPersMgr23.
		/// </summary>
		private void RunAsyncReceivePagedQuery()
		{
			if (CheckConnection())
			{
				try
				{
					mAsyncReceivePagedCount++;
					mAsyncReceivePagedToken = "asyncReceivePaged" + mAsyncReceivePagedCount.ToString();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<ReceivingHeader>(pagedReceive, mQueryStrategy2, mAsyncReceivePagedToken, mAsyncPeriod1);
					}
					else
					{
						if (asyncPersMgr23.IsConnected & !asyncPersMgr23.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr23, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr23.GetEntitiesAsync<ReceivingHeader>(pagedReceive, mQueryStrategy, mAsyncReceivePagedToken, mAsyncPeriod1);
					}
				}
				catch (Exception ex)
				{
					// The token passed is the one just assigned, even when the failure came before
					// the request was sent.
					HandleAsyncException(ex, mAsyncReceivePagedToken);
				}
			}
		}

		/// <summary>
		/// Token compared on tick to choose between the old PO query and the paged PO header query.
		/// </summary>
		private string timerAsync024_userState;

		/// <summary>
		/// Follows the same single-pending-timer rule as timerAsync023_Start, so a call while a
		/// timer waits is ignored.
		/// </summary>
		private void timerAsync024_Start(string userState)
		{
			if (timerAsync024 == null)
			{
				timerAsync024 = new System.Windows.Forms.Timer();
				timerAsync024.Interval = 500;
				timerAsync024.Tick += new EventHandler(timerAsync024_Tick);
				timerAsync024_userState = userState;
				timerAsync024.Start();
			}
		}

		private void timerAsync024_Tick(object sender, EventArgs e)
		{
			timerAsync024.Stop();
			timerAsync024 = null;
			// If neither mOldPoToken nor pagedPoHeaderToken still equals the saved state, the tick
			// ends without re-running anything.
			if (timerAsync024_userState == mOldPoToken)
			{
				RunOldPoQuery();
			}
			else if (timerAsync024_userState == pagedPoHeaderToken)
			{
				RunAsyncPoHeaderPagedQuery();
			}
		}

		/// <summary>
		/// The old PO chain stops sending once mOldPoCutoff is earlier than mOldPoEnd. Each call
		/// otherwise makes a token such as "oldPo3" from the bumped counter.
		/// </summary>
		private void RunOldPoQuery()
		{
			try
			{
				if (mOldPoCutoff >= mOldPoEnd)
				{
					mOldPoCount++;
					mOldPoToken = "oldPo" + mOldPoCount.ToString();
					RdbQuery qry = BuildOldPoQuery();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<POHeader>(qry, mQueryStrategy2, mOldPoToken, mAsyncPeriod1);
					}
					else
					{
						// Uses asyncPersMgr24, which the paged PO header query also uses.
						if (asyncPersMgr24.IsConnected & !asyncPersMgr24.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr24, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr24.GetEntitiesAsync<POHeader>(qry, mQueryStrategy, mOldPoToken, mAsyncPeriod1);
					}
				}
			}
			catch (Exception ex)
			{
				// Something went wrong - but just start over on the next pass
				HandleAsyncException(ex, mOldPoToken);
			}
		}

		private void LoadPoHeaderPaged()
		{
			if (pagedPoHeader == null)
			{
				// Unlike the receive version, the PO cutoff is set to the current time whenever
				// the paged query is rebuilt, that is, whenever pagedPoHeader is null.
				mOldPoCutoff = DateTime.Now;

				RdbQuery qry = new RdbQuery(typeof(POHeader));
				// Headers modified at or before that cutoff and matching the company clause, with
				// PODetail rows spanned, newest first in 1000-row pages.
				qry.AddClause(POHeader.ModifyDateEntityColumn, EntityQueryOp.LE, mOldPoCutoff);
				qry.AddClause(cPersistenceHelper.CompanyCodeClause);
				qry.AddSpan(EntityRelations.POHeader_PODetail);
				qry.AddOrderBy(POHeader.ModifyDateEntityColumn, ListSortDirection.Descending);
				pagedPoHeader = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(qry);
				pagedPoHeader.PageSize = 1000;
				pagedPoHeader.PagesShouldOverlap = false;
			}
			RunAsyncPoHeaderPagedQuery();
		}

		private void RunAsyncPoHeaderPagedQuery()
		{
			if (CheckConnection())
			{
				try
				{
					// Token becomes "pagedPoHeader" plus the bumped count; timerAsync024_Tick
					// compares against this field.
					pagedPoHeaderCount++;
					pagedPoHeaderToken = "pagedPoHeader" + pagedPoHeaderCount.ToString();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<POHeader>(pagedPoHeader, mQueryStrategy2, pagedPoHeaderToken, mAsyncPeriod1);
					}
					else
					{
						if (asyncPersMgr24.IsConnected & !asyncPersMgr24.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr24, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr24.GetEntitiesAsync<POHeader>(pagedPoHeader, mQueryStrategy, pagedPoHeaderToken, mAsyncPeriod1);
					}
				}
				catch (Exception ex)
				{
					// Something went wrong - but just start over on the next pass
					HandleAsyncException(ex, pagedPoHeaderToken);
				}
			}
		}

		/// <summary>
		/// Token saved for the sale coupon retry timer.
		/// </summary>
		private string timerAsync025_userState;

		private void timerAsync025_Start(string userState)
		{
			if (timerAsync025 == null)
			{
				timerAsync025 = new System.Windows.Forms.Timer();
				timerAsync025.Interval = 500;
				timerAsync025.Tick += new EventHandler(timerAsync025_Tick);
				timerAsync025_userState = userState;
				timerAsync025.Start();
			}
		}

		private void timerAsync025_Tick(object sender, EventArgs e)
		{
			timerAsync025.Stop();
			timerAsync025 = null;
			// Only the old sale coupon token is handled; any other saved state is dropped once the
			// timer stops.
			if (timerAsync025_userState == mOldSaleCouponToken)
			{
				RunOldSaleCouponQuery();
			}
		}
		private void RunOldSaleCouponQuery()
		{
			try
			{
				// Sends nothing once mOldSaleCouponCutoff is earlier than mOldSaleCouponEnd.
				// Otherwise it queries SaleCouponHeader through mPersMgr or asyncPersMgr25.
				if (mOldSaleCouponCutoff >= mOldSaleCouponEnd)
				{
					mOldSaleCouponCount++;
					mOldSaleCouponToken = "oldSaleCoupon" + mOldSaleCouponCount.ToString();
					RdbQuery qry = BuildOldSaleCouponQuery();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<SaleCouponHeader>(qry, mQueryStrategy2, mOldSaleCouponToken, mAsyncPeriod1);
					}
					else
					{
						if (asyncPersMgr25.IsConnected & !asyncPersMgr25.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr25, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr25.GetEntitiesAsync<SaleCouponHeader>(qry, mQueryStrategy, mOldSaleCouponToken, mAsyncPeriod1);
					}
				}
			}
			catch (Exception ex)
			{
				// Something went wrong - but just start over on the next pass
				HandleAsyncException(ex, mOldSaleCouponToken);
			}
		}

		/// <summary>
		/// Token saved for the AP payment retry timer.
		/// </summary>
		private string timerAsync026_userState;

		private void timerAsync026_Start(string userState)
		{
			if (timerAsync026 == null)
			{
				timerAsync026 = new System.Windows.Forms.Timer();
				timerAsync026.Interval = 500;
				timerAsync026.Tick += new EventHandler(timerAsync026_Tick);
				timerAsync026_userState = userState;
				timerAsync026.Start();
			}
		}

		private void timerAsync026_Tick(object sender, EventArgs e)
		{
			timerAsync026.Stop();
			timerAsync026 = null;
			// Handles only the old AP payment token; other values are ignored.
			if (timerAsync026_userState == mOldApPaymentToken)
			{
				RunOldApPaymentQuery();
			}
		}
		private void RunOldApPaymentQuery()
		{
			try
			{
				// Sends nothing once mOldApPaymentCutoff is earlier than mOldApPaymentEnd.
				// Otherwise it queries APPayment through mPersMgr or asyncPersMgr26.
				if (mOldApPaymentCutoff >= mOldApPaymentEnd)
				{
					mOldApPaymentCount++;
					mOldApPaymentToken = "oldApPayment" + mOldApPaymentCount.ToString();
					RdbQuery qry = BuildOldApPaymentQuery();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<APPayment>(qry, mQueryStrategy2, mOldApPaymentToken, mAsyncPeriod1);
					}
					else
					{
						if (asyncPersMgr26.IsConnected & !asyncPersMgr26.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr26, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr26.GetEntitiesAsync<APPayment>(qry, mQueryStrategy, mOldApPaymentToken, mAsyncPeriod1);
					}
				}
			}
			catch (Exception ex)
			{
				// Something went wrong - but just start over on the next pass
				HandleAsyncException(ex, mOldApPaymentToken);
			}
		}

		/// <summary>
		/// Token saved for the timer shared by the audit and company location retries.
		/// </summary>
		private string timerAsync027_userState;

		private void timerAsync027_Start(string userState)
		{
			if (timerAsync027 == null)
			{
				timerAsync027 = new System.Windows.Forms.Timer();
				timerAsync027.Interval = 500;
				timerAsync027.Tick += new EventHandler(timerAsync027_Tick);
				timerAsync027_userState = userState;
				timerAsync027.Start();
			}
		}

		private void timerAsync027_Tick(object sender, EventArgs e)
		{
			timerAsync027.Stop();
			timerAsync027 = null;
			// Two separate chains share this timer: the audit token re-runs the paged audit query,
			// and mAsyncInvGroupToken re-runs RunAsyncCompanyLocationQuery. Because only one timer
			// can be pending, a Start for one chain while the other waits is ignored.
			if (timerAsync027_userState == pagedInvQtyAuditToken)
			{
				RunOldInvQtyAuditQuery();
			}
			else if (timerAsync027_userState == mAsyncInvGroupToken)
			{
				RunAsyncCompanyLocationQuery();
			}
		}
		private void RunOldInvQtyAuditQuery()
		{
			// The & operator does not short-circuit, so CheckConnection is called even when
			// pagedInvQtyAuditAllow is false; the request is sent only when both are true.
			if (pagedInvQtyAuditAllow & CheckConnection())	// only run if they want it
			{
				try
				{
					pagedInvQtyAuditCount++;
					pagedInvQtyAuditToken = "pagedInvQtyAudit" + pagedInvQtyAuditCount.ToString();
					if (_asyncAlt)
					{
						mPersMgr.GetEntitiesAsync<InvQtyAudit>(pagedInvQtyAudit, mQueryStrategy2, pagedInvQtyAuditToken, mAsyncPeriod1);
					}
					else
					{
						if (asyncPersMgr27.IsConnected & !asyncPersMgr27.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr27, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
						asyncPersMgr27.GetEntitiesAsync<InvQtyAudit>(pagedInvQtyAudit, mQueryStrategy, pagedInvQtyAuditToken, mAsyncPeriod1);
					}
				}
				catch (Exception ex)
				{
					// Something went wrong - but just start over on the next pass
					HandleAsyncException(ex, pagedInvQtyAuditToken);
				}
			}
		}

		/// <summary>
		/// Builds the company's audit query once, newest modified first, and fetches its current page;
		/// each completion moves on to the next page until the last.
		/// </summary>
		private void LoadInvQtyAuditPaged()
		{
			if (pagedInvQtyAudit == null)
			{
				// No date clause here: the query covers every audit row matching the company
				// clause, newest modified first.
				RdbQuery qry = new RdbQuery(typeof(InvQtyAudit));
				qry.AddClause(cPersistenceHelper.CompanyCodeClause);
				qry.AddOrderBy(InvQtyAudit.ModifyDateEntityColumn, ListSortDirection.Descending);
				pagedInvQtyAudit = new PagedRdbQuery(qry);
				pagedInvQtyAudit.PageSize = 1000;
				pagedInvQtyAudit.PagesShouldOverlap = false;
			}
			RunOldInvQtyAuditQuery();
		}

		/// <summary>
		/// With GetCutoffTime returning time T, cutoff starts at T minus 24 hours. A stored cutoff
		/// below aFloor is first raised to aFloor, and any stored value other than
		/// mAsyncCutoffDefault replaces the computed one. So the one-day step back applies only
		/// while the stored cutoff equals the default.
		/// </summary>
		private RdbQuery BuildCompanyLocationQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			cutoff = cutoff.AddDays(-1);
			// The raise writes back to the field, so building the query also changes
			// mAsyncCompanyLocationCutoff for later calls.
			if (mAsyncCompanyLocationCutoff < aFloor) mAsyncCompanyLocationCutoff = aFloor;
			if (mAsyncCompanyLocationCutoff != mAsyncCutoffDefault) cutoff = mAsyncCompanyLocationCutoff;

			RdbQuery qry = new RdbQuery(typeof(CompanyLocation));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			// GT is strict, so a row whose ModifyDate equals the cutoff exactly is not returned.
			qry.AddClause(Model.CompanyLocationDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddOrderBy(Model.CompanyLocationDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// Same cutoff rule, filter and order as BuildCompanyLocationQuery, wrapped in a paged
		/// query of 1000-row pages. Each call creates a new paged query instead of caching one.
		/// </summary>
		private PagedRdbQuery BuildCompanyLocationQuery2()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			cutoff = cutoff.AddDays(-1);
			if (mAsyncCompanyLocationCutoff < aFloor) mAsyncCompanyLocationCutoff = aFloor;
			if (mAsyncCompanyLocationCutoff != mAsyncCutoffDefault) cutoff = mAsyncCompanyLocationCutoff;

			RdbQuery qry = new RdbQuery(typeof(CompanyLocation));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			qry.AddClause(Model.CompanyLocationDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddOrderBy(Model.CompanyLocationDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			PagedRdbQuery pagedQry = new PagedRdbQuery(qry);
			pagedQry.PageSize = 1000;
			pagedQry.PagesShouldOverlap = false;
			return pagedQry;
		}

		/// <summary>
		/// No one-day step back here, unlike the company location builders. The company filter
		/// comes from cPersistenceHelper.CompanyCodeClause.
		/// </summary>
		private RdbQuery BuildInvGroupQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			if (mAsyncInvGroupCutoff < aFloor) mAsyncInvGroupCutoff = aFloor;
			if (mAsyncInvGroupCutoff != mAsyncCutoffDefault) cutoff = mAsyncInvGroupCutoff;

			RdbQuery qry = new RdbQuery(typeof(Model.InvGroup));
			qry.AddClause(cPersistenceHelper.CompanyCodeClause);
			qry.AddClause(Model.InvGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddOrderBy(Model.InvGroupDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// Raises mAsyncInvQtyAuditCutoff to aFloor if needed, and takes the company code from
		/// CommonUser.CurrentUser.
		/// </summary>
		private RdbQuery BuildInvQtyAuditQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			if (mAsyncInvQtyAuditCutoff < aFloor) mAsyncInvQtyAuditCutoff = aFloor;
			if (mAsyncInvQtyAuditCutoff != mAsyncCutoffDefault) cutoff = mAsyncInvQtyAuditCutoff;

			RdbQuery qry = new RdbQuery(typeof(Model.InvQtyAudit));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			qry.AddClause(Model.InvQtyAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddOrderBy(Model.InvQtyAuditDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// Takes the company code from mCompanyCode. The spans return each employee's store
		/// assignments and roles together with the changed employees.
		/// </summary>
		private RdbQuery BuildEmployeeChangesQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			if (mAsyncEmployeeCutoff < aFloor) mAsyncEmployeeCutoff = aFloor;
			if (mAsyncEmployeeCutoff != mAsyncCutoffDefault) cutoff = mAsyncEmployeeCutoff;

			RdbQuery qry = new RdbQuery(typeof(Employee));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
			qry.AddClause(Model.EmployeeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddSpan(EntityRelations.Employee_EmployeeAssignStore);
			qry.AddSpan(EntityRelations.Employee_EmployeeRole);
			qry.AddOrderBy(Model.EmployeeDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// No stored cutoff is consulted, so the query always starts from GetCutoffTime.
		/// </summary>
		private RdbQuery BuildInvSnQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();

			RdbQuery qry = new RdbQuery(typeof(InvSN));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
			qry.AddClause(Model.InvSNDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddOrderBy(Model.InvSNDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// Starts from DateTime.Today, midnight of the current day, rather than GetCutoffTime.
		/// While the stored cutoff equals the default, only transfers modified after midnight are
		/// returned.
		/// </summary>
		private RdbQuery BuildTransferQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = DateTime.Today;
			if (mAsyncTransferCutoff < aFloor) mAsyncTransferCutoff = aFloor;
			if (mAsyncTransferCutoff != mAsyncCutoffDefault) cutoff = mAsyncTransferCutoff;

			RdbQuery qry = new RdbQuery(typeof(TransferHeader));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
			qry.AddClause(Model.TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddSpan(EntityRelations.TransferHeader_TransferDetail);
			qry.AddOrderBy(Model.TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// Identical to BuildTransferQuery except that rows come oldest first; both builders raise
		/// and read the same mAsyncTransferCutoff.
		/// </summary>
		private RdbQuery BuildTransferQuery2()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = DateTime.Today;
			if (mAsyncTransferCutoff < aFloor) mAsyncTransferCutoff = aFloor;
			if (mAsyncTransferCutoff != mAsyncCutoffDefault) cutoff = mAsyncTransferCutoff;

			RdbQuery qry = new RdbQuery(typeof(TransferHeader));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
			qry.AddClause(Model.TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddSpan(EntityRelations.TransferHeader_TransferDetail);
			qry.AddOrderBy(Model.TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);
			return qry;
		}

		/// <summary>
		/// Adds an equality clause on TransferId with a null value, on top of the company and date
		/// filters, and raises asyncTransferDetailCutoff to aFloor.
		/// </summary>
		private RdbQuery BuildTransferDetailQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			if (asyncTransferDetailCutoff < aFloor) asyncTransferDetailCutoff = aFloor;
			if (asyncTransferDetailCutoff != mAsyncCutoffDefault) cutoff = asyncTransferDetailCutoff;

			RdbQuery qry = new RdbQuery(typeof(TransferDetail));
			qry.AddClause(cPersistenceHelper.CompanyCodeClause);
			qry.AddClause(Model.TransferDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddClause(Model.TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, null);
			qry.AddOrderBy(Model.TransferDetailDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// Whichever cutoff is chosen, the clause compares against five days earlier. A chosen
		/// cutoff T gives ModifyDate greater than T minus 5 days, so vendors changed in those five
		/// days come back again.
		/// </summary>
		private RdbQuery BuildVendorQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			if (mAsyncVendorCutoff < aFloor) mAsyncVendorCutoff = aFloor;
			if (mAsyncVendorCutoff != mAsyncCutoffDefault) cutoff = mAsyncVendorCutoff;

			RdbQuery qry = new RdbQuery(typeof(Model.Vendor));
			qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			qry.AddClause(Model.VendorDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff.AddDays(-5));
			qry.AddOrderBy(Model.VendorDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		/// <summary>
		/// The three spans bring each receipt's detail, staff and tender rows back in the same
		/// request as the headers.
		/// </summary>
		private RdbQuery BuildReceiptQuery()
		{
			// Get all changes since last time - downloads changes only and not system dates - sent back with timestamp generated on server
			DateTime cutoff = GetCutoffTime();
			if (mAsyncReceiptCutoff < aFloor) mAsyncReceiptCutoff = aFloor;
			if (mAsyncReceiptCutoff != mAsyncCutoffDefault) cutoff = mAsyncReceiptCutoff;

			RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
			qry.AddClause(cPersistenceHelper.CompanyCodeClause);
			qry.AddClause(Model.ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
			qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
			qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
			qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
			qry.AddOrderBy(Model.ReceiptHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			return qry;
		}

		#endregion
	}
}
