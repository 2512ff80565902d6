using System;
using System.Data;

namespace UI.MODEL.PublicControl
{
    /// <summary>
    /// 分页查询参数: the members of the web service's SelectPaginationParameter.
    /// </summary>
    [Serializable]
    public class SelectPaginationParameter
    {
        public SelectPaginationParameter()
        {
            StrSqlSelectCondition = "";
            StrSelectField = "*";
            IntPageSize = 20;
            IntPageIndex = 1;
        }

        /// <param name="isNotPagination">true: every matching row, no paging</param>
        public SelectPaginationParameter(bool isNotPagination) : this()
        {
            IsNotPagination = isNotPagination;
        }

        /// <summary>Conditions appended to "WHERE 1=1", each starting with " and ".</summary>
        public string StrSqlSelectCondition { get; set; }

        /// <summary>Table or view queried; null for the query's own.</summary>
        public string StrTableName { get; set; }

        public int IntPageSize { get; set; }

        /// <summary>1 for the first page.</summary>
        public int IntPageIndex { get; set; }

        /// <summary>0 ascending, 1 descending.</summary>
        public int IntOrderType { get; set; }

        public string StrOrderField { get; set; }

        public string StrSelectField { get; set; }

        /// <summary>Name of the result table; null for the name of the table queried.</summary>
        public string StrDsTablename { get; set; }

        public bool BlAllSelect { get; set; }

        public bool IsNotPagination { get; set; }

        public DataSet ExtendedProperties { get; set; }
    }
}
