using System;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 使用企业中的子企业: the set of UI.BaseService.DataSetUseCompanyChild under the client's name.
    /// </summary>
    [Serializable]
    public class DataSetUseCompanyChild : UI.BaseService.DataSetUseCompanyChild
    {
        public DataSetUseCompanyChild() { }

        protected DataSetUseCompanyChild(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
