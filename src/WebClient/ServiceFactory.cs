namespace UI.WebClient
{
    /// <summary>
    /// 客户端对象与WebService代理对象之间的转换
    /// </summary>
    public class ServiceFactory
    {
        public static UI.BaseService.SelectPaginationParameter ConvertToSoftBaseWebServiceSelectPaginationParameter(MODEL.PublicControl.SelectPaginationParameter parameter)
        {
            UI.BaseService.SelectPaginationParameter result = new UI.BaseService.SelectPaginationParameter();
            result.StrSqlSelectCondition = parameter.StrSqlSelectCondition;
            result.StrTableName = parameter.StrTableName;
            result.IntPageSize = parameter.IntPageSize;
            result.IntPageIndex = parameter.IntPageIndex;
            result.IntOrderType = parameter.IntOrderType;
            result.StrOrderField = parameter.StrOrderField;
            result.StrSelectField = parameter.StrSelectField;
            result.StrDsTablename = parameter.StrDsTablename;
            result.BlAllSelect = parameter.BlAllSelect;
            result.IsNotPagination = parameter.IsNotPagination;
            result.ExtendedProperties = parameter.ExtendedProperties;
            return result;
        }
    }
}
