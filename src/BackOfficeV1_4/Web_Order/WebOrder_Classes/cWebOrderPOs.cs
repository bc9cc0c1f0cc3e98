/*
 * Turns a set of needed items into purchase orders for one inventory group and saves them.
 * CreatePurchaseOrders builds a fresh instance whose lists start empty. CreatePOs then loads the
 * active vendors and the existing PO headers for the group's locations. Each active vendor gets
 * one new header at the group's first location, followed by one detail for each of its needed
 * items found in inventory. All new headers and details are saved together in a single call.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.WebOrders;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Web_Order.WebOrder_Classes
{
    class cWebOrderPOs
    {
        private EntityList<Inventory> mInventory;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<InvVend> mInvVend;
        /// <summary>
        /// Holds the loaded headers plus each header created in this run, which is what
        /// CreateNewPONumber numbers from.
        /// </summary>
        private EntityList<POHeader> mPOHeader;
        private EntityList<PODetail> mPODetail;
        private EntityList<Vendor> mVendor;

        private InvGroup mInvGroup;
        private IEnumerable<cNeededItem> mNeededItems;

        public cWebOrderPOs()
        {
            ConfigureBindingSources();
        }

        /// <summary>
        /// A new instance per call means loaded vendors and headers never carry over from an
        /// earlier run.
        /// </summary>
        public static void CreatePurchaseOrders(IEnumerable<cNeededItem> pNeededItems, InvGroup aInvGroup)
        {
            cWebOrderPOs instance = new cWebOrderPOs();
            instance.CreatePOs(pNeededItems, aInvGroup);
        }

        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvVend = new EntityList<InvVend>();
            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
            mVendor = new EntityList<Vendor>();
        }

        /// <summary>
        /// The group needs at least one location, because First() throws on an empty sequence; only
        /// that first location receives the new orders.
        /// </summary>
        public void CreatePOs(IEnumerable<cNeededItem> pNeededItems, InvGroup aInvGroup)
        {
            mNeededItems = pNeededItems;
            mInvGroup = aInvGroup;

            // load necessary data
            LoadData();

            // create the POs
            EntityList<Entity> POsToSave = CreatePOByVendor(
                                                    location: mInvGroup.CompanyLocations.First(),
                                                    vendors: mVendor,
                                                    neededItems: FilterByVendor(vendCodes: mVendor.Select(x => x.VendorCode).ToList(),
                                                    neededItems: mNeededItems)
                                                );

            // In this list, each header comes before its own details.
            cPersMgr.SaveAllChanges_General(POsToSave.AsEnumerable());
        }

        private void LoadData()
        {
            // get the active vendors
            mVendor.ReplaceRange(cVendor.getActive());

            // get the po headers for the group's locations
            mPOHeader.ReplaceRange(cPOHeader.getList(mInvGroup.CompanyLocations.Select(x => x.LocationId).ToList()));
        }

        private EntityList<Entity> CreatePOByVendor(CompanyLocation location, IEnumerable<Vendor> vendors, IEnumerable<cNeededItem> neededItems)
        {
            EntityList<Entity> entities = new EntityList<Entity>();

            // create the po headers
            foreach(var vendor in vendors)
            {
                // create the po header
                POHeader header = CreateNewPOHeader(location, vendor.VendorCode);
                // Adding the header here, before the next vendor is handled, lets
                // CreateNewPONumber give the next header this header's number plus one.
                mPOHeader.Add(header);
                entities.Add(header);

                // create the details
                entities.AddRange(CreateDetails(location, header, 
                    neededItems: neededItems.Where(x => x.VendorCode == vendor.VendorCode))
                    );
            }

            return entities;
        }

        /// <summary>
        /// An item with no inventory record makes CreateNewPODetail return null and is left out, so
        /// a header can get fewer details than it has matching items.
        /// </summary>
        private EntityList<PODetail> CreateDetails(CompanyLocation location, POHeader header, IEnumerable<cNeededItem> neededItems)
        {
            EntityList<PODetail> details = new EntityList<PODetail>();

            foreach(var item in neededItems)
            {
                // create the new po detail
                PODetail newDetail = CreateNewPODetail(location, header, item);

                // if newDetail was not null add it
                if (newDetail != null)
                    details.Add(newDetail);
            }

            return details;
        }

        /// <summary>
        /// The result is lazy, so it is filtered again each time a vendor's items are enumerated.
        /// </summary>
        private IEnumerable<cNeededItem> FilterByVendor(List<string> vendCodes, IEnumerable<cNeededItem> neededItems)
        {
            return neededItems.Where(x => vendCodes.Contains(x.VendorCode));
        }

        #region Creations

        private POHeader CreateNewPOHeader(CompanyLocation location, string pVendorCode)
        {
            // AddressId, EmployeeId and CompanyCode are read through .Value, so each must hold a
            // value here.
            return POHeader.Create(
                mgr: Form1.mPersMgr,
                locId: location.LocationId,
                num: CreateNewPONumber(),
                addressId: location.AddressId.Value,
                placedBy: cEmployee.EmployeeId.Value,
                compCode: cCompany.CompanyCode.Value,
                vendCode: pVendorCode);
        }

        /// <summary>
        /// Example: if the last header in the list has PONum 41, the new one gets 42 and the next
        /// vendor's gets 43; with no headers, numbering starts at 0. The last header is taken by
        /// list order: first the loaded order, then the order of creation.
        /// </summary>
        private long CreateNewPONumber()
        {
            if (mPOHeader.Count > 0)
                return mPOHeader.Last().PONum + 1;
            else
                return 0;
        }

        /// <summary>
        /// Cost, LastCost and AvgCost are read through .Value, so each must be set on the inventory
        /// record.
        /// </summary>
        private PODetail CreateNewPODetail(CompanyLocation location, POHeader header, cNeededItem vItem)
        {
            Inventory item = cInventory.getItemByNum(vItem.ItemNum);

            // check that there is actually an item
            if(!item.IsNullEntity)
            {
                return PODetail.Create(
                    mgr: Form1.mPersMgr,
                    pLocId: location.LocationId,
                    pPONum: header.PONum,
                    itemNum: item.ItemNum,
                    description: item.Description,
                    cost: item.Cost.Value,
                    last: item.LastCost.Value,
                    avg: item.AvgCost.Value,
                    ordered: vItem.Quantity,
                    header: header.Id);
            }
            // return nothing if no item found
            else
                return null;
        }
        #endregion
    }
}
