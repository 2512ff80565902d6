namespace UI.BaseService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5494")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SelectPaginationParameter {
        
        private string strSqlSelectConditionField;
        
        private string strTableNameField;
        
        private int intPageSizeField;
        
        private int intPageIndexField;
        
        private int intOrderTypeField;
        
        private string strOrderFieldField;
        
        private string strSelectFieldField;
        
        private string strDsTablenameField;
        
        private bool blAllSelectField;
        
        private bool isNotPaginationField;
        
        private System.Data.DataSet extendedPropertiesField;
        
        public string StrSqlSelectCondition {
            get {
                return this.strSqlSelectConditionField;
            }
            set {
                this.strSqlSelectConditionField = value;
            }
        }
        
        public string StrTableName {
            get {
                return this.strTableNameField;
            }
            set {
                this.strTableNameField = value;
            }
        }
        
        public int IntPageSize {
            get {
                return this.intPageSizeField;
            }
            set {
                this.intPageSizeField = value;
            }
        }
        
        public int IntPageIndex {
            get {
                return this.intPageIndexField;
            }
            set {
                this.intPageIndexField = value;
            }
        }
        
        public int IntOrderType {
            get {
                return this.intOrderTypeField;
            }
            set {
                this.intOrderTypeField = value;
            }
        }
        
        public string StrOrderField {
            get {
                return this.strOrderFieldField;
            }
            set {
                this.strOrderFieldField = value;
            }
        }
        
        public string StrSelectField {
            get {
                return this.strSelectFieldField;
            }
            set {
                this.strSelectFieldField = value;
            }
        }
        
        public string StrDsTablename {
            get {
                return this.strDsTablenameField;
            }
            set {
                this.strDsTablenameField = value;
            }
        }
        
        public bool BlAllSelect {
            get {
                return this.blAllSelectField;
            }
            set {
                this.blAllSelectField = value;
            }
        }
        
        public bool IsNotPagination {
            get {
                return this.isNotPaginationField;
            }
            set {
                this.isNotPaginationField = value;
            }
        }
        
        public System.Data.DataSet ExtendedProperties {
            get {
                return this.extendedPropertiesField;
            }
            set {
                this.extendedPropertiesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5494")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PageClass {
        
        private int _pagenumField;
        
        private int _totalnumField;
        
        private string _sqlwhereField;
        
        private int _PageNoField;
        
        private int _pageSizeField;
        
        private string _TableNameField;
        
        private string _OrderColumnsField;
        
        private int pagenumField;
        
        private int totalnumField;
        
        private string sqlwhereField;
        
        private int pageNoField;
        
        private int pageSizeField;
        
        private string tableNameField;
        
        private string orderColumnsField;
        
        public int _pagenum {
            get {
                return this._pagenumField;
            }
            set {
                this._pagenumField = value;
            }
        }
        
        public int _totalnum {
            get {
                return this._totalnumField;
            }
            set {
                this._totalnumField = value;
            }
        }
        
        public string _sqlwhere {
            get {
                return this._sqlwhereField;
            }
            set {
                this._sqlwhereField = value;
            }
        }
        
        public int _PageNo {
            get {
                return this._PageNoField;
            }
            set {
                this._PageNoField = value;
            }
        }
        
        public int _pageSize {
            get {
                return this._pageSizeField;
            }
            set {
                this._pageSizeField = value;
            }
        }
        
        public string _TableName {
            get {
                return this._TableNameField;
            }
            set {
                this._TableNameField = value;
            }
        }
        
        public string _OrderColumns {
            get {
                return this._OrderColumnsField;
            }
            set {
                this._OrderColumnsField = value;
            }
        }
        
        public int pagenum {
            get {
                return this.pagenumField;
            }
            set {
                this.pagenumField = value;
            }
        }
        
        public int totalnum {
            get {
                return this.totalnumField;
            }
            set {
                this.totalnumField = value;
            }
        }
        
        public string sqlwhere {
            get {
                return this.sqlwhereField;
            }
            set {
                this.sqlwhereField = value;
            }
        }
        
        public int PageNo {
            get {
                return this.pageNoField;
            }
            set {
                this.pageNoField = value;
            }
        }
        
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }
        
        public string TableName {
            get {
                return this.tableNameField;
            }
            set {
                this.tableNameField = value;
            }
        }
        
        public string OrderColumns {
            get {
                return this.orderColumnsField;
            }
            set {
                this.orderColumnsField = value;
            }
        }
    }
    
    /// <summary>
    /// Proxy of the SoftBaseWebService web service (BaseService.asmx).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BaseServiceSoap", Namespace="http://tempuri.org/")]
    public partial class BaseService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public BaseService() {
            this.Url = UI.WebClient.WebPath.ServerPath;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCurrencyType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCurrencyType() {
            object[] results = this.Invoke("SelectCurrencyType", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectExchangeRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectExchangeRate(string sql) {
            object[] results = this.Invoke("SelectExchangeRate", new object[] {
                        sql});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateExchangeRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateExchangeRate(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateExchangeRate", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBusinessArea", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBusinessArea(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateBusinessArea", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCurrencyType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateCurrencyType(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateCurrencyType", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCustBillType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCustBillType() {
            object[] results = this.Invoke("SelectCustBillType", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustBillType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateCustBillType(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateCustBillType", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectSubjectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectSubjectInfo() {
            object[] results = this.Invoke("SelectSubjectInfo", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSubjectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateSubjectInfo(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateSubjectInfo", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CommonMethod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object CommonMethod(string assemblyName, string className, string methodName, object[] objectParams) {
            object[] results = this.Invoke("CommonMethod", new object[] {
                        assemblyName,
                        className,
                        methodName,
                        DataSetsToNodes(objectParams)});
            return NodesToDataSet(results[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataSetbysql", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataSetbysql(string sql) {
            object[] results = this.Invoke("GetDataSetbysql", new object[] {
                        sql});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/excsql", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int excsql(string sql, CommandType commandType) {
            object[] results = this.Invoke("excsql", new object[] {
                        sql,
                        commandType});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Pagedivide", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Pagedivide(PageClass pageClass) {
            object[] results = this.Invoke("Pagedivide", new object[] {
                        pageClass});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ComputerIp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ComputerIp() {
            object[] results = this.Invoke("ComputerIp", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSysUserDept", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateSysUserDept(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateSysUserDept", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSysUse_Company_Child", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSysUse_Company_Child(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateSysUse_Company_Child", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectUserInfo(SelectPaginationParameter parameter) {
            object[] results = this.Invoke("SelectUserInfo", new object[] {
                        parameter});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectSysUserDept", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectSysUserDept(SelectPaginationParameter parameter) {
            object[] results = this.Invoke("SelectSysUserDept", new object[] {
                        parameter});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectUseCompanyChild", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSetUseCompanyChild SelectUseCompanyChild() {
            object[] results = this.Invoke("SelectUseCompanyChild", new object[0]);
            return ((DataSetUseCompanyChild)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSysUserManage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateSysUserManage(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateSysUserManage", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectSystemUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectSystemUser(string sql) {
            object[] results = this.Invoke("SelectSystemUser", new object[] {
                        sql});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectUserRelation_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectUserRelation_New(string sql) {
            object[] results = this.Invoke("SelectUserRelation_New", new object[] {
                        sql});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserRelation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateUserRelation(string sql) {
            object[] results = this.Invoke("UpdateUserRelation", new object[] {
                        sql});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectTransVehicleKind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectTransVehicleKind() {
            object[] results = this.Invoke("SelectTransVehicleKind", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTransVehicleKind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateTransVehicleKind(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateTransVehicleKind", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSystemBaseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSystemBaseInfo() {
            object[] results = this.Invoke("GetSystemBaseInfo", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserPowerInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UpdateUserPowerInfo(System.Data.DataSet ds) {
            object[] results = this.Invoke("UpdateUserPowerInfo", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserFormPowerInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UserFormPowerInfo(string userName) {
            object[] results = this.Invoke("UserFormPowerInfo", new object[] {
                        userName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// XmlSerializer refuses a DataSet typed as object, so a DataSet in objectParams travels as the
        /// nodes a DataSet parameter is written as (its schema and diffgram, row states included).
        /// </summary>
        private static object[] DataSetsToNodes(object[] values) {
            if ((values == null)) {
                return null;
            }
            object[] result = ((object[])(values.Clone()));
            for (int i = 0; (i < result.Length); i = (i + 1)) {
                if ((result[i] is System.Data.DataSet)) {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    using (System.Xml.XmlWriter writer = doc.CreateNavigator().AppendChild()) {
                        new System.Xml.Serialization.XmlSerializer(typeof(System.Data.DataSet)).Serialize(writer, result[i]);
                    }
                    System.Collections.Generic.List<System.Xml.XmlNode> nodes = new System.Collections.Generic.List<System.Xml.XmlNode>();
                    foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes) {
                        nodes.Add(node);
                    }
                    result[i] = nodes.ToArray();
                }
            }
            return result;
        }
        
        /// <summary>
        /// A DataSet result arrives as its schema and diffgram nodes; they are read back into a DataSet.
        /// Any other value is returned as it is.
        /// </summary>
        private static object NodesToDataSet(object value) {
            System.Xml.XmlNode[] nodes = (value as System.Xml.XmlNode[]);
            if (((nodes == null) 
                        || (System.Array.Find(nodes, n => (n.LocalName == "diffgram")) == null))) {
                return value;
            }
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = doc.CreateElement("DataSet");
            foreach (System.Xml.XmlNode node in nodes) {
                if ((node.NodeType == System.Xml.XmlNodeType.Element)) {
                    root.AppendChild(doc.ImportNode(node, true));
                }
            }
            return new System.Xml.Serialization.XmlSerializer(typeof(System.Data.DataSet)).Deserialize(new System.IO.StringReader(root.OuterXml));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5494")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum CommandType {
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        StoredProcedure,
        
        /// <remarks/>
        TableDirect,
    }
}
