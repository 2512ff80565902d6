/*
 * Exercises the UI.WebClient classes and WebClientPublic against the database. Each test writes
 * through a client, reads back through the client or directly with DAL.Db, and removes its rows in
 * a finally block, so a failed assert leaves nothing behind. Codes come from Code, so tests and
 * repeated runs do not collide. Seed rows such as the IN bill type, USD, V40 and the admin user
 * must already exist. The tests use the service path with CommonData.islocal false, except
 * LocalCallsUseTheDal, which turns it on and restores it in finally.
 */
using System;
using System.Data;
using System.Linq;
using UI.ClientPublic;
using UI.MODEL;
using UI.WebClient;
using Xunit;
using Db = DAL.Db;

namespace UI.Tests
{
    /// <summary>The WebClient classes and WebClientPublic, through the server stand-in (islocal false) and the DAL (islocal true).</summary>
    public class WebClientTests
    {
        /// <summary>A code no other test uses (codes are at most 20 characters).</summary>
        static string Code(string suffix) { return "W" + DateTime.Now.ToString("HHmmssfff") + suffix; }

        /// <summary>A DataSet with the table <paramref name="table"/> holding one added row; column names and values alternate.</summary>
        static DataSet NewRow(string table, params object[] columnsAndValues)
        {
            // Column types come from the values: NewRow("T", "A", 1, "B", "x") makes an int column
            // A and a string column B holding one row (1, "x"), left in the Added state.
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add(table);
            // Needs an even count of arguments and no null value, since each value's GetType gives
            // its column type.
            for (int i = 0; i < columnsAndValues.Length; i += 2) t.Columns.Add((string)columnsAndValues[i], columnsAndValues[i + 1].GetType());
            // Picks the values at the odd positions: for four arguments, i = 0 and 1 give
            // positions 1 and 3.
            t.Rows.Add(Enumerable.Range(0, columnsAndValues.Length / 2).Select(i => columnsAndValues[2 * i + 1]).ToArray());
            return ds;
        }

        static DataRow Find(DataSet ds, string column, string value)
        {
            // Null when no row matches; SingleOrDefault throws when two do. Convert.ToString turns
            // numbers into text and DBNull into an empty string, so any column compares as text.
            return ds.Tables[0].Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToString(r[column]) == value);
        }

        /// <summary>
        /// A list and its save: the list has the seed row; a new row saved appears in the list and the database, and a change
        /// made to the listed row is saved too. The rows of the code are deleted afterwards.
        /// </summary>
        static void ListAndSave(Func<DataSet> list, Func<DataSet, DataSet> save, string table, string codeColumn, string nameColumn, string seed, string code)
        {
            // The seed row must be listed first; a code missing from the second list makes Find
            // return null and the assignment throw, failing the test.
            try
            {
                Assert.NotNull(Find(list(), codeColumn, seed));
                DataSet saved = save(NewRow(table, codeColumn, code, nameColumn, "新"));
                Assert.False(saved.HasErrors);
                DataSet ds = list();
                Find(ds, codeColumn, code)[nameColumn] = "改";
                // The whole listed DataSet goes back; only the changed row is then checked in the
                // database.
                Assert.False(save(ds).HasErrors);
                // Table and column names are joined into the SQL because they cannot be
                // parameters; the code itself goes as @p0.
                Assert.Equal("改", Db.Scalar("SELECT " + nameColumn + " FROM " + table + " WHERE " + codeColumn + " = @p0", code));
            }
            finally
            {
                // Runs even when an assert fails, so the code's rows never stay.
                Db.Execute("DELETE FROM " + table + " WHERE " + codeColumn + " = @p0", code);
            }
        }

        [Fact]
        public void BusinessAreaSavesAndTellsOfAFailedRow()
        {
            string code = Code("A");
            try
            {
                // The result is a bool: true for the first save, false when the same code is saved
                // again.
                Assert.True(new WebClientBusinessArea().UpdateBusinessArea(NewRow("T_baseAttem_Area", "Parent_ID", 1, "Area_Code", code, "Area_Name", "测试区")));
                Assert.Equal("测试区", Db.Scalar("SELECT Area_Name FROM T_baseAttem_Area WHERE Area_Code = @p0", code));
                Assert.False(new WebClientBusinessArea().UpdateBusinessArea(NewRow("T_baseAttem_Area", "Parent_ID", 1, "Area_Code", code, "Area_Name", "重复")));
            }
            finally
            {
                Db.Execute("DELETE FROM T_baseAttem_Area WHERE Area_Code = @p0", code);
            }
        }

        /// <summary>The server's answer comes back in a typed DataSetSysUserDept.</summary>
        [Fact]
        public void SysDeptSavesIntoATypedDataSet()
        {
            string code = Code("D");
            try
            {
                // The cast to DataSetSysUserDept throws if the answer comes back as a plain
                // DataSet, so the cast is part of the check.
                DataSet result = new WebClientSysDept().UpdateSysUserDept(NewRow("T_sysUserDept", "DeptCode", code, "DeptName", "测试部"));
                Assert.Equal(code, ((DataSetSysUserDept)result).T_sysUserDept.Rows.Cast<DataRow>().Single()["DeptCode"]);
                Assert.Equal("测试部", Db.Scalar("SELECT DeptName FROM T_sysUserDept WHERE DeptCode = @p0", code));
            }
            finally
            {
                Db.Execute("DELETE FROM T_sysUserDept WHERE DeptCode = @p0", code);
            }
        }

        /// <summary>A row that fails (a code that exists) comes back with its RowError and leaves the database as it was.</summary>
        [Fact]
        public void CustBillTypeListsAndSaves()
        {
            WebClientCustBillType client = new WebClientCustBillType();
            ListAndSave(client.SelectCustBillType, client.UpdateCustBillType, "T_baseCustBillType", "Bill_Type_Code", "Bill_Type_Name", "IN", Code("B"));
            // Saving the existing IN code again must return the row with a RowError, and the
            // stored name must stay as it was.
            DataSet failed = client.UpdateCustBillType(NewRow("T_baseCustBillType", "Bill_Type_Code", "IN", "Bill_Type_Name", "重复"));
            Assert.NotEqual("", failed.Tables[0].Rows[0].RowError);
            Assert.Equal("入库单", Db.Scalar("SELECT Bill_Type_Name FROM T_baseCustBillType WHERE Bill_Type_Code = 'IN'"));
        }

        [Fact]
        public void InvoiceBalanceSubjectListsAndSaves()
        {
            WebClientInvoiceBalanceSubject_Info client = new WebClientInvoiceBalanceSubject_Info();
            // The seed is subject 6001.
            ListAndSave(client.SelectSubjectInfo, client.UpdateSubjectInfo, "T_baseInvoiceBalanceSubject_Info", "Subject_Code", "Subject_Name", "6001", Code("I"));
        }

        [Fact]
        public void CurrencyTypeListsAndSaves()
        {
            WebClientCurrencyType client = new WebClientCurrencyType();
            // The seed is USD; the new currency gets a name, then the listed copy is renamed.
            ListAndSave(client.SelectCurrencyType, client.UpdateCurrencyType, "T_baseCurrencyType", "Currency_Code", "Currency_Name", "USD", Code("Y"));
        }

        /// <summary>Currencies, the rates matching a condition, and a rate saved and changed.</summary>
        [Fact]
        public void BalanceExchangeRateListsAndSaves()
        {
            WebClientBalanceExchangeRate client = new WebClientBalanceExchangeRate();
            string code = Code("R");
            Assert.NotNull(Find(client.SelectCurrencyType(), "Currency_Code", "HKD"));
            // SelectExchangeRate takes a full condition here and, below, one that starts with "
            // and"; both forms are used as the calls show.
            Assert.Equal(new[] { "USD" }, client.SelectExchangeRate("Currency_Code = 'USD' and Base_Currency_Code = 'CNY'").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Currency_Code"]));
            // Base_Currency_Code plays the name column, so the new rate's base currency is set to
            // a placeholder and then changed.
            ListAndSave(() => client.SelectExchangeRate(" and Currency_Code in ('USD', '" + code + "')"), client.UpdateExchangeRate,
                "T_baseBalanceExchangeRate", "Currency_Code", "Base_Currency_Code", "USD", code);
        }

        [Fact]
        public void TransVehicleKindListsAndSaves()
        {
            WebClientTransVehicleKind client = new WebClientTransVehicleKind();
            // The seed is vehicle kind V40.
            ListAndSave(client.SelectTransVehicleKind, client.UpdateTransVehicleKind, "T_baseTransVehicleKind", "Vehicle_Kind_Code", "Vehicle_Kind_Name", "V40", Code("V"));
        }

        /// <summary>Active users by a condition, relations by a condition, and relation statements run together.</summary>
        [Fact]
        public void SystemUserRelationListsAndUpdates()
        {
            WebClientSystemUserRelation client = new WebClientSystemUserRelation();
            string user = Code("U");
            try
            {
                // SelectSystemUser takes a condition beginning with " and"; its view joins in the
                // company name.
                DataRow admin = client.SelectSystemUser(" and User_Name = 'admin'").Tables["V_sysUserManage"].Rows.Cast<DataRow>().Single();
                Assert.Equal("深圳物流公司", admin["Operation_Company_Name"]);
                // Two statements separated by ';' run as one call and add both relations.
                Assert.True(client.UpdateUserRelation("INSERT INTO T_sysUserRelation (User_Name, Relation_User_Name) VALUES ('" + user + "', 'admin');"
                    + "INSERT INTO T_sysUserRelation (User_Name, Relation_User_Name) VALUES ('" + user + "', 'lisi')"));
                Assert.Equal(new[] { "admin", "lisi" }, client.SelectUserRelation_New("User_Name = '" + user + "'").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Relation_User_Name"]));
                // The failing INSERT after the DELETE throws, and the count of 2 afterwards shows
                // the DELETE was undone with it.
                Assert.ThrowsAny<Exception>(() => client.UpdateUserRelation("DELETE FROM T_sysUserRelation WHERE User_Name = '" + user + "'; INSERT INTO T_sysUserRelation (No_Such_Column) VALUES ('x')"));
                Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM T_sysUserRelation WHERE User_Name = @p0", user));
            }
            finally
            {
                Db.Execute("DELETE FROM T_sysUserRelation WHERE User_Name = @p0", user);
            }
        }

        /// <summary>
        /// With islocal the same calls go to the DAL directly (no proxy is needed), although each class has built its proxy
        /// first: under Mono that swaps the configuration system, and the DAL must still find its connection.
        /// </summary>
        [Fact]
        public void LocalCallsUseTheDal()
        {
            string code = Code("L");
            // islocal stays true only inside try; finally restores it before cleanup so later
            // tests use the service path again.
            CommonData.islocal = true;
            try
            {
                // BaseService set to null shows the calls succeed with no proxy at all.
                WebClientTransVehicleKind client = new WebClientTransVehicleKind { BaseService = null };
                ListAndSave(client.SelectTransVehicleKind, client.UpdateTransVehicleKind, "T_baseTransVehicleKind", "Vehicle_Kind_Code", "Vehicle_Kind_Name", "V20", Code("V"));
                WebClientPublic pub = new WebClientPublic { BaseService = null };
                // excsql returns the number of rows changed: 1 for one insert.
                Assert.Equal(1, pub.excsql("INSERT INTO T_baseCurrencyType (Currency_Code, Currency_Name) VALUES ('" + code + "', '本地')"));
                Assert.Equal("本地", pub.GetDataSetbysql("SELECT Currency_Name FROM T_baseCurrencyType WHERE Currency_Code = '" + code + "'").Tables[0].Rows[0][0]);
                Assert.NotNull(Find(new WebClientCurrencyType { BaseService = null }.SelectCurrencyType(), "Currency_Code", code));
            }
            finally
            {
                CommonData.islocal = false;
                Db.Execute("DELETE FROM T_baseCurrencyType WHERE Currency_Code = @p0", code);
            }
        }

        /// <summary>SQL through the server (T-SQL rewritten for the database), and the caller's address as the server sees it.</summary>
        [Fact]
        public void SqlAndAddressThroughTheServer()
        {
            WebClientPublic client = new WebClientPublic();
            string code = Code("S");
            try
            {
                // + between strings and GETDATE() are T-SQL forms; the joined name and a
                // RecordDate within five minutes of now show they ran.
                Assert.Equal(1, client.excsql("INSERT INTO T_baseCurrencyType (Currency_Code, Currency_Name, RecordDate) VALUES ('" + code + "', '服务' + '器', GETDATE())"));
                DataRow row = client.GetDataSetbysql("SELECT Currency_Name, RecordDate FROM T_baseCurrencyType WHERE Currency_Code = '" + code + "'").Tables[0].Rows[0];
                Assert.Equal("服务器", row["Currency_Name"]);
                Assert.True(Math.Abs((DateTime.Now - (DateTime)row["RecordDate"]).TotalMinutes) < 5);
                // The test calls from the same machine, so the server sees the loopback address.
                Assert.Equal("127.0.0.1", client.ComputerIp());
            }
            finally
            {
                Db.Execute("DELETE FROM T_baseCurrencyType WHERE Currency_Code = @p0", code);
            }
        }

        /// <summary>One page of the table's rows matching the condition, in the order asked; the last page holds the rest.</summary>
        [Fact]
        public void PagedivideGivesOnePage()
        {
            string code = Code("P");
            try
            {
                // Five rows code1..code5 named 页1..页5.
                for (int i = 1; i <= 5; i++)
                    Db.Execute("INSERT INTO T_baseTransVehicleKind (Vehicle_Kind_Code, Vehicle_Kind_Name) VALUES (@p0, @p1)", code + i, "页" + i);
                // Ordered descending, the rows run 5, 4, 3, 2, 1; with pageSize 2, page 1 holds 5
                // and 4, page 2 holds 3 and 2, and page 3 only 1, so PageNo counts from 1.
                Func<int, string[]> page = n => new WebClientPublic().Pagedivide(null, new UI.BaseService.PageClass
                { TableName = "T_baseTransVehicleKind", sqlwhere = "Vehicle_Kind_Code like '" + code + "%'", OrderColumns = "Vehicle_Kind_Code desc", PageNo = n, pageSize = 2 })
                    .Tables["T_baseTransVehicleKind"].Rows.Cast<DataRow>().Select(r => (string)r["Vehicle_Kind_Name"]).ToArray();
                Assert.Equal(new[] { "页3", "页2" }, page(2));
                Assert.Equal(new[] { "页1" }, page(3));
            }
            finally
            {
                Db.Execute("DELETE FROM T_baseTransVehicleKind WHERE Vehicle_Kind_Code like @p0", code + "%");
            }
        }

        /// <summary>The server finds the DAL class and method by name and passes the arguments (a DataSet too) and the result back.</summary>
        [Fact]
        public void WebServiceCommonMethodCallsTheDalByName()
        {
            WebClientPublic client = new WebClientPublic();
            string code = Code("C");
            try
            {
                // The DAL type and method name are sent with an empty argument array; the result
                // arrives as object and is cast back.
                DataSet list = (DataSet)client.WebServiceCommonMethod(typeof(DAL.DALCustBillType), "SelectCustBillType", new object[0]);
                Assert.NotNull(Find(list, "Bill_Type_Code", "OUT"));
                // A DataSet argument goes through as well, and the saved rows come back.
                DataSet saved = (DataSet)client.WebServiceCommonMethod(typeof(DAL.DALCustBillType), "UpdateCustBillType",
                    new object[] { NewRow("T_baseCustBillType", "Bill_Type_Code", code, "Bill_Type_Name", "通用") });
                Assert.NotNull(Find(saved, "Bill_Type_Code", code));
                Assert.Equal("通用", Db.Scalar("SELECT Bill_Type_Name FROM T_baseCustBillType WHERE Bill_Type_Code = @p0", code));
                // The boxed bool result is compared with true; the statement it runs need not
                // touch relations, as this UPDATE of a bill type shows.
                Assert.Equal(true, client.WebServiceCommonMethod(typeof(DAL.DALSystemUserRelation), "UpdateUserRelation",
                    new object[] { "UPDATE T_baseCustBillType SET Remark = 'r' WHERE Bill_Type_Code = '" + code + "'" }));
                Assert.Equal("r", Db.Scalar("SELECT Remark FROM T_baseCustBillType WHERE Bill_Type_Code = @p0", code));
            }
            finally
            {
                Db.Execute("DELETE FROM T_baseCustBillType WHERE Bill_Type_Code = @p0", code);
            }
        }
    }
}
