/*
 * Creates receipt tender entities and reads them for the back office through IdeaBlade persistence
 * queries, with one raw SQL read through Dapper. Almost every reader begins with the company code
 * from cCompany. It then narrows by location, receipt number, date range or tender type, may
 * filter through the related ReceiptHeader or CompanyLocation, and may span charge or gift card
 * records. Large reads are split in three ways: PagedRdbQuery loops, batches of ten ids handled by
 * recursive calls, and an Id-greater-than follow-up read when a 500-row read comes back full. Some
 * methods take a manager and strategy, while others use cPersMgr and cCompany.DefaultStrategy.
 */
using BackOfficeV1_4;
using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace BackOfficeV1_4.Helper_Classes
{
  /// <summary>
  /// Stateless static helpers; every method builds its own query, and the only shared inputs are
  /// cCompany's company code, default strategy and connection string, and the managers reached
  /// through Form1 and cPersMgr.
  /// </summary>
  public class cReceiptTender
  {
    #region CreateNew
    /// <summary>
    /// Builds one new tender in memory and returns it. No save is issued here, so the record stays
    /// pending in the manager until the caller saves it.
    /// </summary>
    public static Model.ReceiptTender CreateNew(
      string locationId,
      long receiptNum,
      long tenderId,
      string tenderType,
      decimal amount,
      decimal tillTotal,
      long employeeId)
    {
      // The entity is created and keyed through Form1's manager, so it belongs to that manager's
      // cache rather than any manager a caller passes elsewhere.
      Model.ReceiptTender rec = (Model.ReceiptTender)Form1.mPersMgr.CreateEntity(typeof(Model.ReceiptTender));
      // The id is generated before AddToManager so the entity already has its key when it joins
      // the manager's cache.
      Form1.mPersMgr.GenerateId(rec, Model.ReceiptTenderDataRow.IdEntityColumn);
      rec.AddToManager();
      rec.Amount = amount;
      // CheckNumber, OfflineCardType and Reason start as empty strings, not null, so code that
      // reads them gets "" for a new tender.
      rec.CheckNumber = "";
      rec.CompanyCode = cCompany.CompanyCode;
      // The time is the local clock at creation, and it is the DateTime column that the date-range
      // readers below filter on.
      rec.DateTime = System.DateTime.Now;
      rec.EmployeeId = employeeId;
      rec.LocationId = locationId;
      rec.OfflineCardType = "";
      rec.Reason = "";
      rec.ReceiptNum = receiptNum;
      // ReceiptTime is left null; only DateTime is stamped.
      rec.ReceiptTime = null;
      rec.TenderId = tenderId;
      rec.TenderType = tenderType;
      rec.TillTotal = tillTotal;
      // The caller still has to save through Form1's manager for the row to reach the database.
      return rec;
    }
    #endregion CreateNew

    #region GetAr
    /// <summary>The customer's account charges since the time, read with the default query strategy.</summary>
    public static EntityList<Model.ReceiptTender> getArSince(long? customerCode, DateTime? since)
    {
        return getArSince(customerCode, since, cCompany.DefaultStrategy);
    }

    /// <summary>
    /// Returns "AR Charge" tenders of this company whose own DateTime is strictly after timeStamp
    /// and whose parent receipt header has the given customer code. For example, a tender stamped
    /// exactly at timeStamp is not included, because the comparison is GT.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getArSince(
        Nullable<long> customerCode,
        Nullable<System.DateTime> timeStamp,
        QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      // The tender type is matched as the literal "AR Charge", so another spelling or casing of
      // that label is not picked up by this query.
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, timeStamp);
      // The customer code lives on ReceiptHeader, so the subquery keeps only tenders whose related
      // header row matches it.
      RdbSubquery subQuery = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      subQuery.AddClause(Model.ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);

      // This overload reads through cPersMgr.mPersMgr with the caller's strategy, where most other
      // readers call cPersMgr.GetEntities.
      result.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Model.ReceiptTender>(query, queryStrategy));
      return result;
    }
    #endregion GetList

    #region GetList CC Epsilon Receipts
    /// <summary>
    /// Returns the "Credit Card" tenders of one receipt, identified by the header's location and
    /// receipt number within the company.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getEps(Model.ReceiptHeader pHeader)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
      query.AddClause(Model.ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Credit Card");

      // The span asks for each tender's ReceiptCharge rows to be fetched in the same read, so
      // callers can walk to the charges without a separate query per tender.
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetList ReceiptTender
    /// <summary>
    /// Returns every tender of one receipt through cPersMgr with the default strategy, with no
    /// span, so related charges are not prefetched.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(Model.ReceiptHeader pHeader)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
      query.AddClause(Model.ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);

      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetList ReceiptTender
    /// <summary>
    /// Reads all of the company's tenders whose own DateTime falls in the range, with their
    /// charges, in pages of 2000.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      // Between includes both ends, so a tender stamped exactly at dateEnd is returned.
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      // Pages do not overlap, so each row should arrive once as the loop walks forward.
      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 2000;
      paged.PagesShouldOverlap = false;

      // The first page replaces the empty list; the loop then appends later pages until IsLastPage
      // is set. For example, 4500 matching rows arrive as pages of 2000, 2000 and 500.
      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(cPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      }
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetList ReceiptTender, for replication
    /// <summary>
    /// Reads every tender of the company through the given manager and strategy, with no date or
    /// location filter, in pages of 500.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 500;
      paged.PagesShouldOverlap = false;      // To advance paged pages we need entity id to be greater than, simple table.

      // AddRange on the new, empty list has the same effect as the ReplaceRange used by the other
      // paged readers.
      result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, queryStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, queryStrategy));
      }
      return result;
    }
    #endregion SetClause ReceiptTender, locationId, receiptNum

    #region GetList ReceiptTender, locationId, receiptNum
    /// <summary>
    /// Same receipt lookup as getList(pHeader), but through the caller's manager and strategy.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      Model.ReceiptHeader pHeader,
      QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
      query.AddClause(Model.ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, queryStrategy));
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetList ReceiptTender for DailySalesView
    /// <summary>
    /// Uses the location and receipt number carried on a daily sales view row to read that
    /// receipt's tenders through the caller's manager and strategy.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      Model._viewDailySalesView pHeader,
      QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
      query.AddClause(Model.ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, queryStrategy));
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetList ReceiptTender, locationId, ReceiptCharge for Back Office
    /// <summary>
    /// Date-range read as above, limited to one location and paged by 2000 through cPersMgr.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd,
      string locationId)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 2000;
      paged.PagesShouldOverlap = false;

      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(cPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      }
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetList ReceiptTender
    /// <summary>
    /// Filters on the parent header's ReceiptDateTime, not the tender's own DateTime, so the
    /// receipt's date decides membership. No paging is applied, and the strategy is always the
    /// default one.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      RdbSubquery subQuery = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);     //Include header
      // Between includes both dateStart and dateEnd.
      subQuery.AddClause(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }
    #endregion GetList ReceiptCharge

    #region GetTender
    /// <summary>
    /// Returns the tenders of one receipt as the manager gives them, without copying them into an
    /// EntityList. The query is the same one getRecByHeader builds.
    /// </summary>
    internal static IEnumerable<Model.ReceiptTender> getTender(
      PersistenceManager mPersMgr,
      string locationId,
      long receiptNum)
    {
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddClause(Model.ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptNum);

      return mPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy);
    }
    #endregion GetTender

    #region GetList ReceiptTenderGC
    /// <summary>
    /// Reads gift card and loyalty tenders whose own DateTime is in the range, with charges
    /// spanned, in pages of 500 through the given manager.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getListGC(
      PersistenceManager pPersMgr,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      // The three labels are compared exactly, so both "Gift Card" and "Gift Cards" spellings are
      // listed to catch either.
      ArrayList gcColl = new ArrayList();
      gcColl.Add("Gift Card");
      gcColl.Add("Gift Cards");
      gcColl.Add("Loyalty");
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      // In matches a tender whose type equals any one of the three labels.
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.In, gcColl);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 500;
      paged.PagesShouldOverlap = false;

      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      }
      return result;
    }


    /// <summary>
    /// Location and date-range read that spans charges, receipt gift cards and gift card charges
    /// for each tender, in pages of 500.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd,
      string locationId)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      // All three spans ride on the same paged read, so each page brings its tenders' related rows
      // with it.
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptGiftCard);
      query.AddSpan(Model.EntityRelations.ReceiptTender_GiftCardCharge);

      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 500;
      paged.PagesShouldOverlap = false;

      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      }
      return result;
    }
    #endregion GetList ReceiptTenderGC

    #region GetList ReceiptTenderGC
    /// <summary>
    /// Gift card and loyalty tenders for a set of locations over a date range, with the same three
    /// spans, in pages of 500. The location list is used as given, with no batching.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getListGiftCard(
      PersistenceManager pPersMgr,
      List<string> locationIds,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      ArrayList gcColl = new ArrayList();
      gcColl.Add("Gift Card");
      gcColl.Add("Gift Cards");
      gcColl.Add("Loyalty");
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.In, gcColl);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      // In over the caller's list matches a tender at any of the listed locations.
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      query.AddSpan(Model.EntityRelations.ReceiptTender_GiftCardCharge);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptGiftCard);


      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 500;
      paged.PagesShouldOverlap = false;

      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      }
      return result;
    }
    #endregion GetList ReceiptCharge

    #region GetList ReceiptTender
    /// <summary>
    /// All tender types for a set of locations over a date range, charges spanned, in pages of 500
    /// and without batching the location list.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      List<string> locationIds,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 500;
      paged.PagesShouldOverlap = false;

      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      while (!paged.IsLastPage)
      {
        paged.NextPage();
        result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));
      }
      return result;
    }
    #endregion GetList ReceiptTender

    /// <summary>
    /// Reads tenders of one type in a date range whose receipt's location belongs to one of the
    /// inventory groups. Groups are taken ten at a time, and each full read of 500 rows leads to a
    /// follow-up read above the last Id. minId is null on the first call and is set only by this
    /// method's own continuation.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList(
      PersistenceManager pPersMgr,
      List<long> invGroupIds,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd,
      string tenderType,
      Nullable<long> minId = null)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      // The ids are copied first, so the batching below takes ids from the copy and leaves the
      // caller's list as it was.
      List<long> invGroupIds_new = new List<long>();
      invGroupIds_new.AddRange(invGroupIds);
      // Ids are taken ten at a time from the front, and each batch is read by a recursive call.
      // For example, 23 ids give two batches of 10, and the last 3 go to the query below; 20 ids
      // give one batch, and the other 10 go below.
      while (invGroupIds_new.Count > 10)
      {
        List<long> curGroups = new List<long>();
        for (int i = 0; i < 10; i++)
        {
          long invGroupId = invGroupIds_new[0];
          invGroupIds_new.Remove(invGroupId);
          curGroups.Add(invGroupId);
        }
        // Each batch call starts with a null minId, so it runs its own full continuation for its
        // ten groups.
        result.AddRange(getList(pPersMgr, curGroups, dateStart, dateEnd, tenderType, null));
      }

      int maxRows = 500;
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
      // On a continuation call this keeps only tenders with Id above the last one already read.
      if (minId.HasValue)
        query.AddClause(Model.ReceiptTenderDataRow.IdEntityColumn, EntityQueryOp.GT, minId.Value);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      // The group filter goes two levels deep: from tender to receipt header, then to the header's
      // CompanyLocation, whose InvGroupId must be in the remaining ids.
      RdbSubquery query2 = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
      RdbSubquery query3 = query2.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
      query3.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds_new);

      PagedRdbQuery paged = new PagedRdbQuery(query)
      { PageSize = maxRows, PagesShouldOverlap = false };

      // The count is taken before the read because the list may already hold rows from the batch
      // calls, and only this read's rows decide whether to continue.
      int countBeforeRead = result.Count;
      result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, cCompany.DefaultStrategy));

      // A read that returns at least maxRows rows is treated as possibly incomplete. Only the
      // first page of the paged query is read here; more rows come from the Id-based recursion.
      if (result.Count - countBeforeRead >= maxRows)
      {
        // The Id of the last row in the list becomes the lower bound for the next call. For
        // example, a full read ending at Id 9120 leads to a read of Id > 9120 for the same groups.
        long? lastId = result.Last().Id;
        result.AddRange(getList(pPersMgr, invGroupIds_new, dateStart, dateEnd, tenderType, lastId));
      }

      return result;
    }

    /// <summary>
    /// Tenders of one type whose parent header's ReceiptDateTime is in the range, read in one
    /// unpaged query with nothing spanned.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList2(
      PersistenceManager pPersMgr,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd,
      string tenderType)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
      RdbSubquery query2 = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
      // The date test is on the header, so a tender stamped on a different day than its receipt
      // follows the receipt's date.
      query2.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }

    /// <summary>
    /// Reads tenders with TenderId above 100 whose header ReceiptDateTime is in the range, with
    /// charges spanned, in one unpaged query.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getList_custom(
      PersistenceManager pPersMgr,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));

      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      // The threshold is compared with GT, so TenderId 100 itself is excluded.
      query.AddClause(Model.ReceiptTenderDataRow.TenderIdEntityColumn, EntityQueryOp.GT, 100);
      RdbSubquery query2 = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
      query2.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }

    /// <summary>
    /// Reads "Paid In", "Paid Out" and "Cash Drop" tenders by their own DateTime for a set of
    /// locations, taking ten locations per recursive call. The locations are copied first, so the
    /// caller's list is not changed.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getTillAdjust(
      List<string> locationIds,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd, QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      List<string> locationIds_new = new List<string>();
      locationIds_new.AddRange(locationIds);
      // Same ten-at-a-time split as the group reader above. For example, 15 locations give one
      // recursive call with 10 and a final query with 5.
      while (locationIds_new.Count > 10)
      {
        List<string> curGroups = new List<string>();
        for (int i = 0; i < 10; i++)
        {
          string locationId = locationIds_new[0];
          locationIds_new.Remove(locationId);
          curGroups.Add(locationId);
        }
        result.AddRange(getTillAdjust(curGroups, dateStart, dateEnd, queryStrategy));
      }

      // These three tender types are matched exactly and make up the set this method returns.
      ArrayList tenderColl = new ArrayList() { "Paid In", "Paid Out", "Cash Drop" };
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds_new);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.In, tenderColl);

      result.AddRange(cPersMgr.mPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }

    /// <summary>
    /// Reads the same three till adjustment types from DailySalesView rows in the local database
    /// with a SQL text query, filtered by inventory group and DateTime.
    /// </summary>
    public static IEnumerable<DailySalesView> getTillAdjust(
      List<long> invGroupIds,
      Nullable<System.DateTime> dateStart,
      Nullable<System.DateTime> dateEnd)
    {
      // The single quotes are part of each string, so joining them gives ready SQL literals such
      // as 'Paid In','Paid Out','Cash Drop'.
      var tenderTypes = new string[] { "'Paid In'", "'Paid Out'", "'Cash Drop'" };
      string query = "SELECT * FROM DailySalesView WHERE ";
      // The ids are longs joined with commas, so 3, 7 and 12 give "IN(3,7,12) ". The list must
      // hold at least one id, or the text holds "IN() ".
      query += "InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
      query += "AND DateTime BETWEEN @dateStart AND @dateEnd ";
      query += "AND TenderType IN(" + string.Join(",", tenderTypes) + ") ";

      // A new connection to cCompany.LocalDBConnectionString is opened for this call and closed
      // when the using block ends.
      using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
      {
        // The dates go in as @dateStart and @dateEnd parameters. Dapper's Query buffers rows by
        // default, so the returned sequence is already filled before the connection closes.
        var queryResult = conn.Query<DailySalesView>(query, new { dateStart, dateEnd });
        return queryResult;
      }
    }

    #region GetWkstDate
    /// <summary>
    /// Reads one location's tenders whose parent header has receipt type 0 or 1 and a
    /// ReceiptDateTime in the range, with charges spanned, through cPersMgr and the caller's
    /// strategy.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate(
    string locationId,
    DateTime dateStart,
    DateTime dateEnd,
    QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      // The values are long literals, and any other receipt type on the header is excluded.
      ArrayList receiptTypes = new ArrayList() { 0L, 1L };
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      RdbSubquery query2 = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      query2.AddClause(Model.ReceiptHeaderDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
      query2.AddClause(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(query, queryStrategy));
      return result;
    }
    public static EntityList<Model.ReceiptTender> getWkstDate(
      PersistenceManager pPersMgr,
      List<string> locationIds,
      DateTime dateStart,
      DateTime dateEnd)
    {
      return getWkstDate(pPersMgr, locationIds, dateStart, dateEnd, cCompany.DefaultStrategy);
    }
    /// <summary>
    /// Reads tenders for many locations whose header ReceiptDateTime is in the range, skipping zero
    /// and null amounts. Headers and charges are spanned. Locations are taken ten at a time through
    /// recursive calls that use the default strategy.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate(
      PersistenceManager pPersMgr,
      List<string> locationIds,
      DateTime dateStart,
      DateTime dateEnd,
      QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      // Unlike getTillAdjust, this splits the caller's own list: batched ids are removed from it,
      // so afterwards the caller's list holds only the last ten or fewer.
      if (locationIds.Count > 10)
      {
        List<string> curGroups = new List<string>();
        while (locationIds.Count > 10)
        {
          curGroups = new List<string>();
          for (int i = 0; i < 10; i++)
          {
            string locationId = locationIds[0];
            // Remove takes out the first matching entry, which is index 0, so the batch takes the
            // ids in list order.
            locationIds.Remove(locationId);
            curGroups.Add(locationId);
          }
          result.AddRange(getWkstDate(pPersMgr, curGroups, dateStart, dateEnd));
        }
      }
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
      // Amount is tested against both 0.00 and null as two separate clauses; both must pass.
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, 0.00m);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
      // This span brings each tender's ReceiptHeader along, and the subquery below filters on that
      // same relation.
      query.AddSpan(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      RdbSubquery query2 = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      query2.AddClause(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, queryStrategy));
      return result;
    }

    /// <summary>
    /// Like getWkstDate, but reads in pages of 500 ordered by Id, and a full page leads to a
    /// follow-up read above the last Id through this method. tenderId is the lower bound, null on
    /// the first call.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate2(
      PersistenceManager pPersMgr,
      List<string> locationIds,
      DateTime dateStart,
      DateTime dateEnd,
      Nullable<long> tenderId,
      QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      if (locationIds.Count > 10)
      {
        List<string> curGroups = new List<string>();
        while (locationIds.Count > 10)
        {
          curGroups = new List<string>();
          for (int i = 0; i < 10; i++)
          {
            string locationId = locationIds[0];
            locationIds.Remove(locationId);
            curGroups.Add(locationId);
          }
          // The earlier batches of ten go to getWkstDate with the default strategy, so tenderId,
          // the ordering and the 500-row continuation apply only to the locations left in the
          // list.
          result.AddRange(getWkstDate(pPersMgr, curGroups, dateStart, dateEnd));
        }
      }
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, 0.00m);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
      if (tenderId.HasValue)
        query.AddClause(Model.ReceiptTenderDataRow.IdEntityColumn, EntityQueryOp.GT, tenderId);
      // Ascending Id order makes the last row read the highest Id, which the continuation below
      // uses as its next lower bound.
      query.AddOrderBy(Model.ReceiptTenderDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
      RdbSubquery query2 = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      query2.AddClause(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      PagedRdbQuery paged = new PagedRdbQuery(query);
      paged.PageSize = 500;
      paged.PagesShouldOverlap = false;
      int countBeforeRead = result.Count;
      result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(paged, queryStrategy));
      // A full read of 500 leads to a call for Id greater than the last one. For example, rows up
      // to Id 7300 lead to a read of Id > 7300. Any exception from that call is passed on to the
      // caller.
      if (result.Count - countBeforeRead >= 500)
      {
        Nullable<long> tenderId_last = new Nullable<long>();
        tenderId_last = new Nullable<long>(result[(result.Count - 1)].Id);
        result.AddRange(getWkstDate2(pPersMgr, locationIds, dateStart, dateEnd, tenderId_last, queryStrategy));
      }
      return result;
    }
    #endregion GetList ReceiptTender

    #region GetWkstDate_tender
    /// <summary>
    /// Reads one location's tenders of a single type whose own DateTime is in the range, through
    /// cPersMgr with no span or amount filter.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate_tender(
      string locationId,
      DateTime dateStart,
      DateTime dateEnd,
      string tenderType)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }
    /// <summary>
    /// Tenders of one type for many locations, using the header date range and skipping zero and
    /// null amounts. Headers and charges are spanned. Locations are removed from the caller's list
    /// ten at a time into recursive batches, like getWkstDate.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate_tender(
      PersistenceManager pPersMgr,
      List<string> locationIds,
      DateTime dateStart,
      DateTime dateEnd,
      string tenderType)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      if (locationIds.Count > 10)
      {
        List<string> curGroups = new List<string>();
        while (locationIds.Count > 10)
        {
          curGroups = new List<string>();
          for (int i = 0; i < 10; i++)
          {
            string locationId = locationIds[0];
            locationIds.Remove(locationId);
            curGroups.Add(locationId);
          }
          result.AddRange(getWkstDate_tender(pPersMgr, curGroups, dateStart, dateEnd, tenderType));
        }
      }
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, 0.00m);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
      query.AddSpan(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      RdbSubquery query2 = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      query2.AddClause(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      result.AddRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }
    /// <summary>
    /// Single-location version of the header-dated tender-type read, through the given manager. It
    /// spans charges but not headers.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate_tender(
      PersistenceManager pPersMgr,
      string locationId,
      DateTime dateStart,
      DateTime dateEnd,
      string tenderType)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, 0.00m);
      query.AddClause(Model.ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
      RdbSubquery query2 = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
      query2.AddClause(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
      result.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy));
      return result;
    }
    #endregion GetWkstDate_tender

    #region GetWkstDate_tillAdjust
    /// <summary>
    /// Reads one location's "Paid In", "Paid Out" and "Cash Drop" tenders by their own DateTime,
    /// within the company, through cPersMgr and the caller's strategy.
    /// </summary>
    public static EntityList<Model.ReceiptTender> getWkstDate_tillAdjust(
      string locationId,
      DateTime dateStart,
      DateTime dateEnd, QueryStrategy queryStrategy)
    {
      EntityList<Model.ReceiptTender> result = new EntityList<Model.ReceiptTender>();
      ArrayList tenderColl = new ArrayList() { "Paid In", "Paid Out", "Cash Drop" };
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
      query.AddClause(Model.ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.In, tenderColl);
      result.ReplaceRange(cPersMgr.GetEntities<Model.ReceiptTender>(query, queryStrategy));
      return result;
    }
    #endregion GetWkstDate_tillAdjust

    #region GetRecByHeader
    /// <summary>
    /// Returns the tenders of one receipt straight from the given manager, with the same clauses as
    /// getTender.
    /// </summary>
    internal static IEnumerable<Model.ReceiptTender> getRecByHeader(
      PersistenceManager mPersMgr,
      String locationId,
      long receiptNum)
    {
      RdbQuery query = new RdbQuery(typeof(Model.ReceiptTender));
      query.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Include Company
      query.AddClause(Model.ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
      query.AddClause(Model.ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptNum);

      return mPersMgr.GetEntities<Model.ReceiptTender>(query, cCompany.DefaultStrategy);
    }
    #endregion GetRecByHeader
  }
}
