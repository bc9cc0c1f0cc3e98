/*
 * Holds one brand row for editing. Both constructors copy the starting Brand into Brand_Orig so
 * edits can be detected. The one-argument form leaves GUID empty, which marks a new row.
 */
namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public class cInvBrandItem {
		public cInvBrandItem(string brand) {
			Brand = brand;
			Brand_Orig = brand;
			CompanyCode = cCompany.CompanyCode ?? 0;
		}

		public cInvBrandItem(string guid, string brand, long companyCode) {
			GUID = guid;
			Brand = brand;
			Brand_Orig = brand;
			CompanyCode = companyCode;
		}

		public string GUID { get; set; } = "";
		public string Brand { get; set; } = "";
		public string Brand_Orig { get; private set; } = "";
		public long CompanyCode { get; set; } = 0;
		public bool markDelete { get; set; } = false;
	}
}
