namespace DAL
{
    /// <summary>
    /// 分页参数: one page (PageNo, from 1) of pageSize rows of TableName, filtered by sqlwhere and
    /// ordered by OrderColumns. Pagedivide fills totalnum (rows) and pagenum (pages).
    /// </summary>
    public class PageClass
    {
        public int _pagenum;
        public int _totalnum;
        public string _sqlwhere;
        public int _PageNo;
        public int _pageSize;
        public string _TableName;
        public string _OrderColumns;

        public int pagenum { get { return _pagenum; } set { _pagenum = value; } }

        public int totalnum { get { return _totalnum; } set { _totalnum = value; } }

        public string sqlwhere { get { return _sqlwhere; } set { _sqlwhere = value; } }

        public int PageNo { get { return _PageNo; } set { _PageNo = value; } }

        public int pageSize { get { return _pageSize; } set { _pageSize = value; } }

        public string TableName { get { return _TableName; } set { _TableName = value; } }

        public string OrderColumns { get { return _OrderColumns; } set { _OrderColumns = value; } }
    }
}
