/*
 * Carries one item's id with its nullable cost and price, plus description, size, attribute,
 * department and category text. The constructor sets only id, cost and price, so the text fields
 * stay empty strings unless assigned later.
 */
namespace BackOfficeV1_4
{
	using System;

    public class cItemCostPrice
    {
        public long Id;
        public string Description = "";
        public string Description2 = "";
        public string Description3 = "";
        public string Description4 = "";
        public string Size = "";
        public string Attribute = "";
        public decimal? Cost;
        public decimal? Price;
        public string DepartmentName = "";
        public string CategoryName = "";

        public cItemCostPrice(long id, decimal? cost, decimal? price)
        {
            this.Id = id;
            this.Cost = cost;
            this.Price = price;
        }
    }
}
