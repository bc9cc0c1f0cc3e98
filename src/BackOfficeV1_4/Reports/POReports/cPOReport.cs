/*
 * Declares an internal class whose only member is a public parameterless constructor.
 */
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RTModels;
using CsvHelper;


namespace BackOfficeV1_4.Reports.POReports
{
    class cPOReport
    {
        public cPOReport() { }
    }
}
