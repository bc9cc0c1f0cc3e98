/*
 * Finds StyleTemplate rows whose Id is below zero and lets a system administrator re-create them
 * under generated Ids, and also offers template queries for the current company.
 * CheckNegativeSavedIds counts the negative rows and either hands off to ClearNegativeSavedIds or
 * runs the constraint check and reports the count. ClearNegativeSavedIds snapshots each row into a
 * cStyleTemplateItem before deleting it, because the snapshot is what the new template and its
 * repointed lines are built from. getList and isNullEntity are separate query and guard helpers.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    public class cStyleTemplate
    {
        #region CheckNegativeSaveIds

        /// <summary>
        /// Does nothing unless cEmployee.IsSysAdmin is true. Exceptions from the query, the dialog
        /// or the clearing step all land in the one catch and are shown as a message, so callers
        /// never see them.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.StyleTemplate> lEntityList = new EntityList<Model.StyleTemplate>();
                    RdbQuery lQuery = new RdbQuery(typeof(Model.StyleTemplate));
                    // DataSourceOnly makes the query go to the data source, so the count is taken
                    // from the stored rows.
                    lQuery.AddClause(StyleTemplateDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    lEntityList.ReplaceRange(pPersMgr.GetEntities<Model.StyleTemplate>(lQuery, QueryStrategy.DataSourceOnly));

                    string lRet = string.Format("StyleTemplate Negative Id Count: {0}", lEntityList.Count);

                    // With three negative rows the prompt reads "StyleTemplate Negative Id Count:
                    // 3" followed by the Yes/No question; any answer other than Yes leaves the
                    // rows untouched.
                    if (lEntityList.Count > 0)
                    {
                        lRet = lRet + Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult lResult = XtraMessageBox.Show(lRet, "", MessageBoxButtons.YesNo);

                        if (lResult == DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // The constraint check runs only when no negative rows remain, and the
                        // zero count is shown after it.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "StyleTemplate", "Id");
                        XtraMessageBox.Show(lRet);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Re-creates every negative-Id template under a generated Id and repoints its lines. Any
        /// failure is shown as a message.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.StyleTemplate> lEntityList = new EntityList<Model.StyleTemplate>();
                List<cStyleTemplateItem> lItemList = new List<cStyleTemplateItem>();
                EntityList<Entity> lSaveEntityList = new EntityList<Entity>();
                EntityList<Entity> lSaveEntityItemList = new EntityList<Entity>();

                RdbQuery lQuery = new RdbQuery(typeof(Model.StyleTemplate));
                lQuery.AddClause(StyleTemplateDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The span brings each template's StyleTemplateItem lines back with it, so the
                // snapshot taken below can copy them.
                lQuery.AddSpan(EntityRelations.StyleTemplate_StyleTemplateItem);

                lEntityList.ReplaceRange(pPersMgr.GetEntities<Model.StyleTemplate>(lQuery, QueryStrategy.DataSourceOnly));

                // Drains the list from the front, so each template is snapshotted exactly once and
                // then marked deleted; an empty result skips the loop and the saves have no
                // templates to re-create.
                while (lEntityList.Count > 0)
                {
                    Model.StyleTemplate lItem = lEntityList[0];
                    lEntityList.Remove(lItem);
                    lItemList.Add(new cStyleTemplateItem(lItem));
                    lItem.Delete();
                }

                SaveResult lRet;

                foreach (cStyleTemplateItem item in lItemList)
                {
                    long? lCompanyCode = item.CompanyCode;

                    // The new template gets CompanyCode, Name and IsSize from the snapshot.
                    Model.StyleTemplate lNewItem = (Model.StyleTemplate)pPersMgr.CreateEntity(typeof(Model.StyleTemplate));
                    // The Id is generated before the lines are repointed, so lNewItem.Id already
                    // holds the value copied into each line's TemplateId.
                    pPersMgr.GenerateId(lNewItem, StyleTemplateDataRow.IdEntityColumn);
                    lNewItem.AddToManager();
                    lNewItem.CompanyCode = item.CompanyCode;
                    lNewItem.Name = item.Name;
                    // A null IsSize in the snapshot is passed through cConvert.ToBool rather than
                    // assigned directly.
                    lNewItem.IsSize = cConvert.ToBool(item.IsSize);

                    // The lines are the same entities held in the snapshot's list, so setting
                    // TemplateId moves the existing lines to the new template rather than copying
                    // them.
                    foreach (StyleTemplateItem lStyleTemplateItem in item.StyleTemplateItems)
                    {
                        lStyleTemplateItem.TemplateId = lNewItem.Id;
                        lSaveEntityItemList.Add(lStyleTemplateItem);
                    }

                    lSaveEntityList.Add(lNewItem);
                }

                // New templates are saved before their lines, which refer to them by TemplateId;
                // the parameterless save that follows writes the remaining changes, including the
                // deletions.
                lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr, lSaveEntityList, true);
                lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr, lSaveEntityItemList, true);

                lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                // The SQL text built for the StyleTemplate type is sent to the server's
                // DB_Upgrade.UpdateSchema method only after all three saves have run.
                string lSQLString = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.StyleTemplate));
                object lObj = pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, lSQLString);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }

        #endregion

        #region CommonGet

        /// <summary>
        /// Returns the templates of the current user's company with the given IsSize value, leaving
        /// out any whose Name is empty or null; the caller's QueryStrategy decides whether the
        /// cache or the data source answers.
        /// </summary>
        public static EntityList<Model.StyleTemplate> getList(PersistenceManager pPersMgr, bool isSize, QueryStrategy queryStrategy)
        {
            RdbQuery lQuery = new RdbQuery(typeof(Model.StyleTemplate));
            
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQuery.AddClause("IsSize", EntityQueryOp.EQ, isSize);
            lQuery.AddClause(StyleTemplateDataRow.NameEntityColumn, EntityQueryOp.NE, "");
            lQuery.AddClause(StyleTemplateDataRow.NameEntityColumn, EntityQueryOp.NE, null);

            return pPersMgr.GetEntities<Model.StyleTemplate>(lQuery, queryStrategy);
        }

        /// <summary>
        /// Returns true for a null reference, the framework's null entity or a template without a
        /// CompanyCode. The null check comes first so the later checks never dereference null.
        /// </summary>
        public static bool isNullEntity(StyleTemplate item)
        {
            if (item == null)
                return true;
            else if (item.IsNullEntity)
                return true;
            else if (!(item.CompanyCode.HasValue))
                return true;
            else
                return false;
        }
        #endregion
    }
}
