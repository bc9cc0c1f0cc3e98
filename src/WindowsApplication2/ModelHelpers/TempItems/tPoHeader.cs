 /*
  * Builds a read-only, all-text snapshot of a purchase order header, with multi-line vendor,
  * bill-to and ship-to blocks, formatted dates and amounts, and company-wide remark text.
  * Everything is computed once in the constructor from the POHeader, its vendor, location,
  * employee and optional sales order, plus the current user's company info.
  */
 using System;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2.ModelHelpers.TempItems
{
    public class tPoHeader
    {
        /// <summary>
        /// Needs CommonUser.CurrentUser.CompanyInfo to be a Model.CompanyInfo, since both
        /// CompanyName and PoRemark are read from it.
        /// </summary>
        public tPoHeader(Model.POHeader pHeader)
		{
			CompanyName = ((Model.CompanyInfo)CommonUser.CurrentUser.CompanyInfo).CompanyName;
			string tmpValue = "";
			// Vendor block, one item per line: name, address 1, address 2 only when it is not
			// exactly "", city-state-zip, then phone, all joined with Environment.NewLine.
			tmpValue = cConvert.ToString(pHeader.VendorName);
			tmpValue += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress1);
			if (pHeader.VendorAddress2 != "") tmpValue += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress2);
			tmpValue += Environment.NewLine + cAddress.CityStateZip(pHeader.Vendor);
			tmpValue += Environment.NewLine + cConvert.ToString(pHeader.VendorPhone);
			VendorInfo = tmpValue;
			tmpValue = "";
			// Bill-to block uses the receipt display name and the PO's own address, but the phone
			// comes from the PO's company location, so CompanyLocation must be set.
			tmpValue = cInvGroup.ReceiptDisName(pHeader);
			tmpValue += Environment.NewLine + cConvert.ToString(pHeader.Address1);
			if (pHeader.Address2 != "") tmpValue += Environment.NewLine + cConvert.ToString(pHeader.Address2);
			tmpValue += Environment.NewLine + cAddress.CityStateZip(pHeader);
			tmpValue += Environment.NewLine + cConvert.ToString(pHeader.CompanyLocation.Phone);
			BillInfo = tmpValue;
			// For a drop ship the ship-to block is the linked sales order's customer; otherwise it
			// repeats the PO's address without a phone line.
			bool dropShip = cPoHelper.DropShipSo(pHeader);
			tmpValue = "";
			if (dropShip)
			{
				try
				{
					tmpValue = pHeader.SOHeader.CustomerName;
					tmpValue += Environment.NewLine + cConvert.ToString(((Model.SOHeader)pHeader.SOHeader).CustomerAddress1);
					if (pHeader.SOHeader.CustomerAddress2 != "") tmpValue += Environment.NewLine + cConvert.ToString(((Model.SOHeader)pHeader.SOHeader).CustomerAddress2);
					tmpValue += Environment.NewLine + cConvert.ToString(((Model.SOHeader)pHeader.SOHeader).CustomerCityStateZip);
				}
				catch
				{
					// Any exception while reading the sales order falls back to the PO address;
					// tmpValue may hold partial text here, but the fallback block reassigns it
					// rather than appending.
					dropShip = false;
				}
			}
			if (dropShip == false)
			{
				tmpValue = cInvGroup.ReceiptDisName(pHeader);
				tmpValue += Environment.NewLine + cConvert.ToString(pHeader.Address1);
				if (pHeader.Address2 != "") tmpValue += Environment.NewLine + cConvert.ToString(pHeader.Address2);
				tmpValue += Environment.NewLine + cAddress.CityStateZip(pHeader);
			}
			ShipInfo = tmpValue;
			// Station name is trimmed before the dash, so StationName "ST1 " with PONum 42 gives
			// "ST1-42".
			PONum = pHeader.StationName.Trim() + "-" + pHeader.PONum.ToString();
			OrderDateTime = cConvert.ToShortDateString(pHeader.OrderDateTime);
			UserName = pHeader.Employee.UserName;
			CancelDate = cConvert.ToShortDateString(pHeader.CancelDate);
			ModifyDate = cConvert.ToShortDateString(pHeader.ModifyDate);
			ItemCost = cConvert.ToString(pHeader.ItemCost);
			Freight = cConvert.ToString(pHeader.Freight);
			Total = cConvert.ToString(pHeader.Total);
			SOFromText = pHeader.SOFromText;
			SONum = pHeader.SONum;
			// Records when this snapshot was built, taken from the local clock rather than from
			// the PO.
			TimeStamp = DateTime.Now.ToString();
			QtyDue = cConvert.ToString((Nullable<decimal>)pHeader.QtyDue);
			// The converted quantity-due percentage gets a "%" appended, so a value of 25 shows as
			// its converted text followed by "%".
			QtyDuePerc = cConvert.ToString((Nullable<decimal>)pHeader.QtyDuePerc) + "%";
			PoRemark = ((Model.CompanyInfo)CommonUser.CurrentUser.CompanyInfo).PoRemark;
			PoMessage = pHeader.PoMessage;
			Fob = pHeader.Fob;
			ConfirmationNum = pHeader.ConfirmationNum;
			Terms = cConvert.ToString(pHeader.Terms);
		}

        public string CompanyName {get;private set;}
        public string VendorInfo {get;private set;}
        public string BillInfo {get;private set;}
        public string ShipInfo { get; private set; }
        public string PONum { get; private set; }
        public string OrderDateTime { get; private set; }
        public string UserName { get; private set; }
        public string CancelDate { get; private set; }
        public string ModifyDate { get; private set; }
        public string ItemCost { get; private set; }
        public string Freight { get; private set; }
        public string Total { get; private set; }
        public string SOFromText { get; private set; }
        public string SONum { get; private set; }
        public string TimeStamp { get; private set; }
        public string QtyDue { get; private set; }
        public string QtyDuePerc { get; private set; }
        public string PoRemark { get; private set; }
        public string PoMessage { get; private set;}
        public string Fob { get; private set; }
        public string ConfirmationNum { get; private set; }
        public string Terms { get; private set; }

    }
}
