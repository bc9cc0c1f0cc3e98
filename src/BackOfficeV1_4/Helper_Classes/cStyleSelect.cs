/*
 * Flattens StyleView rows into selectable items and builds a one-line description for each.
 * StyleDescription joins the description, the department-category text from Dep_Cat_Sub and the
 * vendor name, each trimmed and separated by a space. Both composite properties return null as
 * soon as any part they need is null or empty, never a partial string.
 */
using System.Collections.Generic;
using Model;
using System;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cStyleSelect
    {
        public cStyleSelect(StyleView pItem)
        {
            Description   = pItem.Description;
            DeptName      = pItem.Department;
            CatgName      = pItem.Category;
            VendName      = pItem.Vendor;
            SubCategoryName = pItem.SubCategory;
        }

        /// <summary>
        /// Creates one item per StyleView, in enumeration order.
        /// </summary>
        public static List<cStyleSelect> BuildList(IEnumerable<StyleView> pData)
        {
            List<cStyleSelect> rtnValue = new List<cStyleSelect>();
            foreach (var item in pData)
            {
                cStyleSelect style = new cStyleSelect(item);
                rtnValue.Add(style);
            }
            return rtnValue;
        }

        public string StyleDescription
        {
            get
            {
                string rtnValue = "";
                try
                {
                    // Example: description "Shirt ", department "Men", category "Tops" and vendor
                    // "Vend" give "Shirt Men-Tops Vend"; an empty vendor gives null instead.
                    if (Description != null && Description != "")
                        rtnValue += Description.Trim();
                    else
                        return null;

                    if (Dep_Cat_Sub != null && Dep_Cat_Sub != "")
                        rtnValue += " " + Dep_Cat_Sub.Trim();
                    else
                        return null;

                    if (VendName != null && VendName != "")
                        rtnValue += " " + VendName.Trim();
                    else
                        return null;
                }
                catch (System.Exception ex)
                {
                    // When an exception is logged here, the text built up to that point is
                    // returned.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return rtnValue;
            }

        }

        public string Description   { get; set; }
        public string DeptName      { get; set; }
        public string CatgName      { get; set; }
        public string VendName      { get; set; }
        public string SubCategoryName { get; set; }

        /// <summary>
        /// Joins the trimmed department and category with a hyphen, e.g. "Men-Tops". If either part
        /// is null or empty, the result is null, which also makes StyleDescription null.
        /// </summary>
        public string Dep_Cat_Sub
        {
            get 
            {
                string rtnValue = "";

                try
                {
                    if (DeptName != null && DeptName != "")
                        rtnValue += DeptName.Trim();
                    else
                        return null;

                    if (CatgName != null && CatgName != "")
                        rtnValue += "-" + CatgName.Trim();
                    else
                        return null;
                }
                catch (System.Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return rtnValue; 
            }

        }
        public bool isSelected { get; set; }
    }
}
