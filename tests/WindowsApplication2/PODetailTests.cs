using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2
{
    /// <summary>
    /// A purchase-order line shows its item's description (trimmed) and an empty text when the line
    /// names no item.
    /// </summary>
    public class PODetailTests
    {
        [Fact]
        public void LineShowsItsItemsDescriptionOrNothing()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = 5; item.CompanyCode = 1; item.Sku = "HAT-1"; item.Description = " Blue Hat  ";
            pm.AddEntity(item);
            PODetail line = pm.CreateEntity<PODetail>();
            line.Id = 1; line.ItemNum = 5;
            pm.AddEntity(line);
            PODetail noItem = pm.CreateEntity<PODetail>();
            noItem.Id = 2;
            pm.AddEntity(noItem);

            Assert.Equal("Blue Hat", cPODetail.Description(line));
            Assert.Equal("", cPODetail.Description(noItem));
        }
    }
}
