/*
 * Adds four unsaved templates to one manager and asks for the children of template id "1". Only 2
 * and 4, whose id lists hold 1 as a whole entry, may come back. Template 3 must be left out,
 * because its entries 10 and 21 merely contain the character 1, and so must template 5, whose list
 * is empty.
 */
using System;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>The children of an inventory mapping template: the templates whose id list names it.</summary>
    [Collection("Screens")]
    public class InvMapTemplateChildrenTests : OwnDataFolder
    {
        [Fact]
        public void ChildrenOfATemplateLeaveOutTemplatesThatListOnlyALongerId()
        {
            PersistenceManager pm = new PersistenceManager(false);
            foreach (var (id, children) in new[] { (2L, "1"), (3L, "10,21"), (4L, "7,1"), (5L, "") })
            {
                InvMapTemplate t = pm.CreateEntity<InvMapTemplate>();
                t.Id = id; t.Name = "T" + id; t.Active = true; t.CompanyCode = cCompany.CompanyCode;
                t.Mappings = "Size=Attribute"; t.TemplateIdList = children;
                t.CreateDate = new DateTime(2024, 1, 2); t.ModifyDate = new DateTime(2024, 1, 3);
                pm.AddEntity(t);
            }

            var children01 = cInvMapTemplate.getChildren(pm, "1", QueryStrategy.Normal);

            // The ids are sorted before the comparison, so the order in which getChildren returns
            // them doesn't matter.
            Assert.Equal(new[] { 2L, 4L }, children01.Select(x => x.Id).OrderBy(x => x).ToArray());
        }
    }
}
