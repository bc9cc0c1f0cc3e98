/*
 * Tests the tender list and its editor. The Add click opens the editor, and the test reaches it
 * only through Application.OpenForms, driven by a timer. WithList sets up a head office company
 * with a cash tender, makes the given employee the current user and shows the list. Add starts a
 * timer that waits for the editor and runs the test's steps on it while the click is still in
 * progress. Static rights and names changed by a test are put back in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The tender list (setup, "Customer Tenders"): Add opens the tender editor, which keeps a new
    /// tender only when it is saved; adding needs the right that editing needs.
    /// </summary>
    [Collection("Screens")]
    public class TenderTypeTests : OwnDataFolder
    {
        static void WithList(Employee user, Action<PersistenceManager, xTenderTypeList> test)
        {
            HeadOfficeCompany.With(pm =>
            {
                // The built-in tenders take the ids up to 100; custom ones come after.
                TenderType cash = pm.CreateEntity<TenderType>();
                // Company 1 matches the company the user is given below.
                cash.Id = 100; cash.TenderType = "Cash"; cash.CompanyCode = 1; cash.Accepted = true;
                pm.AddEntity(cash);
                pm.SaveChanges();
                user.CompanyCode = 1;
                // currentUser is static, so each test sets it before the list opens.
                cEmployee.currentUser = user;

                using (var list = new xTenderTypeList())
                {
                    list.Show();
                    test(pm, list);
                    list.Close();
                }
            });
        }

        /// <summary>Clicks Add while the timer plays the tender editor as given.</summary>
        static void Add(xTenderTypeList list, Action<xTenderTypeEdit> play)
        {
            // This is the Windows Forms timer, whose ticks run on the UI thread; a modal editor's
            // message loop keeps them firing while the click waits.
            using (var player = new Timer { Interval = 200 })
            {
                player.Tick += (s, e) =>
                {
                    var edit = Application.OpenForms.OfType<xTenderTypeEdit>().FirstOrDefault();
                    // The timer stops first so the steps run once. If no editor ever opens, it
                    // ticks on until the using block disposes it.
                    if (edit != null) { player.Stop(); play(edit); }
                };
                // Started before the click, since the click may not return until the editor
                // closes.
                player.Start();
                Invoke(list, "btnAddNewTender_Click");
            }
        }

        [Fact]
        public void ATenderClosedWithoutSavingIsNotKept()
        {
            // The employee comes from a throwaway manager, so it is not among the test's entities.
            Employee admin = new PersistenceManager(false).CreateEntity<Employee>();
            admin.EmployeeId = 81; admin.IsSysadmin = true;
            WithList(admin, (pm, list) =>
            {
                Add(list, edit =>
                {
                    Field<TextEdit>(edit, "textTenderType").Text = "Gift card";
                    Field<SimpleButton>(edit, "buttonSave").PerformClick();
                });
                // The second tender is typed in and the editor closed without Save.
                Add(list, edit =>
                {
                    Field<TextEdit>(edit, "textTenderType").Text = "Store credit";
                    edit.Close();
                });
                // The next job that saves every change.
                cPersMgr.SaveAllChanges_General();

                // After the general save only the saved tender is listed, so the closed one was
                // not left pending.
                Assert.Equal(new[] { "Gift card" }, cTenderType.getCustomAll().Select(t => t.TenderType).ToArray());
            });
        }

        [Fact]
        public void AddingATenderNeedsTheEditCustomTendersRight()
        {
            Employee clerk = new PersistenceManager(false).CreateEntity<Employee>();
            clerk.EmployeeId = 82; clerk.IsSysadmin = false;
            // Rights and names are static; they are kept here and restored in finally so later
            // tests see them unchanged.
            var oldRights = cEmployee.secRights;
            var oldNames = cSecRights.secRightNames.ToList();
            // The clerk holds no rights at all.
            cEmployee.secRights = new System.Collections.Generic.List<string>();
            try
            {
                WithList(clerk, (pm, list) =>
                {
                    SecurityRights right = pm.CreateEntity<SecurityRights>();
                    // The edit-custom-tenders right is registered under id 72 and the names
                    // reloaded, so the right exists but the clerk lacks it.
                    right.RightsId = 72; right.RightsDescription = cSecRights.Gen_EditCustomTenders;
                    pm.AddEntity(right);
                    cSecRights.secRightNames_get();

                    bool editorOpened = false;
                    // Add must show a message and never open the editor.
                    Assert.True(ShowsAMessage(() => Add(list, edit => { editorOpened = true; edit.Close(); })));
                    Assert.False(editorOpened);
                });
            }
            finally
            {
                cEmployee.secRights = oldRights;
                cSecRights.secRightNames = oldNames;
            }
        }
    }
}
