/*
 * Runs each check inside HeadOfficeCompany.With, which hands the test a persistence manager to
 * seed, save and query. The user-name check and the brand list go through SQL text, so their
 * results show that this text reads and writes the rows saved in the same test. The inventory
 * search shows that a view is computed from the rows just saved. The brand list form is driven by
 * reflection: its non-public loader, its brand list field and its click handlers are called in the
 * order a user would trigger them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.ViewModel;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// SQL text that the head office sends through the persistence layer runs in process over the
    /// store: the employee user-name check reads it, the brand list writes it (and makes its table).
    /// The model's views are computed from their tables: an item saved shows in the inventory search list.
    /// </summary>
    [Collection("Screens")]
    public class PassthruSqlTests : OwnDataFolder
    {
        /// <summary>
        /// Both flags are needed. Without NonPublic or without Instance, GetMethod and GetField
        /// return null, and the later Invoke or GetValue then throws.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void TheUserNameCheckRefusesATakenName()
        {
            HeadOfficeCompany.With(pm =>
            {
                // Two active employees of company 1: id 1 owns "admin" and id 2 owns "clerk".
                foreach (var (id, name) in new[] { (1L, "admin"), (2L, "clerk") })
                {
                    Employee emp = pm.CreateEntity<Employee>();
                    emp.EmployeeId = id; emp.CompanyCode = 1; emp.UserName = name; emp.Inactive = false;
                    pm.AddEntity(emp);
                }
                pm.SaveChanges();

                // "Admin" asked for employee 2 is reported taken, because id 1 holds "admin". So
                // the comparison ignores case and counts names held by other employees.
                Assert.True(cEmployee.checkUsernameExists(pm, "Admin", 2));
                // Employee 1 asking about its own name gets false, so an employee's own row is
                // never counted against it.
                Assert.False(cEmployee.checkUsernameExists(pm, "admin", 1));
                // The quote inside the name must not break the query, and no one has that name, so
                // the answer is false.
                Assert.False(cEmployee.checkUsernameExists(pm, "o'neil", 2));
            });
        }

        [Fact]
        public void TheBrandListSavesAndListsBrands()
        {
            HeadOfficeCompany.With(pm =>
            {
                using (var form = new xInvBrandList())
                {
                    // The handlers take (sender, EventArgs). The click helper passes a null
                    // sender, so the handlers must not depend on it.
                    MethodInfo load = typeof(xInvBrandList).GetMethod("LoadData", Private);
                    FieldInfo brands = typeof(xInvBrandList).GetField("mBrands", Private);
                    Action<string> click = name => typeof(xInvBrandList).GetMethod(name, Private).Invoke(form, new object[] { null, EventArgs.Empty });
                    // On an empty data folder, loading leaves an empty list instead of failing.
                    load.Invoke(form, null);
                    Assert.Empty((List<cInvBrandItem>)brands.GetValue(form));

                    // Each click appends one blank brand item, so the two clicks fill indexes 0
                    // and 1, which are named directly in the list.
                    click("buttonAdd_Click");
                    click("buttonAdd_Click");
                    ((List<cInvBrandItem>)brands.GetValue(form))[0].Brand = "Zeta";
                    ((List<cInvBrandItem>)brands.GetValue(form))[1].Brand = "Kid's Wear";
                    // After the save the list is read again: "Kid's Wear" comes back before
                    // "Zeta", so the names are sorted and the apostrophe survives the write.
                    click("buttonSave_Click");

                    List<cInvBrandItem> saved = (List<cInvBrandItem>)brands.GetValue(form);
                    Assert.Equal(new[] { "Kid's Wear", "Zeta" }, saved.Select(b => b.Brand));
                    // Every saved brand has been given a non-empty GUID.
                    Assert.All(saved, b => Assert.NotEqual("", b.GUID));

                    // Index 0 is now "Kid's Wear", marked for deletion; index 1 is "Zeta", renamed
                    // in the same save.
                    saved[0].markDelete = true;
                    saved[1].Brand = "Zeta Sport";
                    click("buttonSave_Click");

                    List<cInvBrandItem> after = (List<cInvBrandItem>)brands.GetValue(form);
                    Assert.Equal(new[] { "Zeta Sport" }, after.Select(b => b.Brand));
                    // The renamed brand keeps its GUID, so a rename updates the row rather than
                    // replacing it.
                    Assert.Equal(saved[1].GUID, after[0].GUID);
                }
            });
        }

        [Fact]
        public void AnItemSavedShowsInTheInventorySearchList()
        {
            HeadOfficeCompany.With(pm =>
            {
                // Department 3 of company 1 gives the search row its department name.
                Departments dept = pm.CreateEntity<Departments>();
                dept.DepartmentCode = 3; dept.CompanyCode = 1; dept.Description = "Shirts";
                pm.AddEntity(dept);
                Inventory inv = pm.CreateEntity<Inventory>();
                inv.ItemNum = 12; inv.CompanyCode = 1; inv.Sku = "TEE1"; inv.Description = "Tee"; inv.Price = 9.5m; inv.DepartmentCode = 3;
                pm.AddEntity(inv);
                // Item 13 belongs to company 2 and must not appear in the list for company 1.
                Inventory other = pm.CreateEntity<Inventory>();
                other.ItemNum = 13; other.CompanyCode = 2; other.Sku = "HAT1";
                pm.AddEntity(other);
                pm.SaveChanges();

                var vm = new InventorySearchViewModel(pm);
                // Initialize(false) is expected to report 1 for this data.
                Assert.Equal(1, vm.Initialize(false).Result);
                // Assert.Single proves the company 2 item is filtered out. The row's Department
                // "Shirts" can only come from joining item 12's department code to the Departments
                // row.
                InvSearchView row = Assert.Single(vm.GetList(false, null));
                Assert.Equal("TEE1", row.Sku);
                Assert.Equal("Shirts", row.Department);
                Assert.Equal(9.5m, row.Price);
            });
        }
    }
}
