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
}
