using System;
using System.Data;
using System.Linq;
using gregn6Lib;
using QuavaLix.ExtensionComponents.ResourceLookup;

namespace QuavaLix.ERP.Windows
{
    public static class GridReportUtil
    {
        /// <summary>
        /// 单价字段（dj、hsdj、price、bhsdj、zkdj、unitprice）
        /// </summary>
        private static readonly int[] PriceFieldIds = { 5324, 5336, 5348, 5362, 5376, 5390 };

        /// <summary>
        /// 金额字段（je、hsje、amount、bhsje、zkje、totalamount）
        /// </summary>
        private static readonly int[] AmountFieldIds = { 5404, 5418, 5434, 5450, 5470, 5492 };

        /// <summary>
        /// 每行数据填一条记录，字段取同名列；priceMode 0 全部填，1 不填金额，2 不填单价和金额
        /// </summary>
        public static void FillRecordToReport(IGridppReport report, DataTable dt, int priceMode)
        {
            var emptyFieldIds = priceMode == 1 ? AmountFieldIds : priceMode == 2 ? PriceFieldIds.Concat(AmountFieldIds).ToArray() : new int[0];
            var emptyFields = emptyFieldIds.Select(StringResources.GetString).ToList();
            foreach (DataRow row in dt.Rows)
            {
                report.DetailGrid.Recordset.Append();
                foreach (DataColumn column in dt.Columns)
                {
                    IGRField field = report.FieldByName(column.ColumnName);
                    if (field != null && row[column] != DBNull.Value && !emptyFields.Contains(field.Name.ToLower()))
                    {
                        field.Value = row[column];
                    }
                }
                report.DetailGrid.Recordset.Post();
            }
        }
    }
}
