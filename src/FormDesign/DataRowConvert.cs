using System;
using System.Data;

namespace FormDesign
{
    public static class DataRowConvert
    {
        /// <summary>
        /// 取行中某列的文本，列不存在或为空时返回 ""
        /// </summary>
        public static string GetString(DataRow row, string column)
        {
            if (row == null || !row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                return string.Empty;
            return Convert.ToString(row[column]);
        }
    }
}
