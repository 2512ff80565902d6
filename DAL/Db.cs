using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

// The tests check what was saved through this same database access.
[assembly: InternalsVisibleTo("UI.Tests")]

namespace DAL
{
    /// <summary>
    /// Database access shared by the DAL classes: the provider and connection string "dbo" of the
    /// configuration, parameterized commands (@p0, @p1, ...), fills and data adapter saves.
    /// </summary>
    internal static class Db
    {
        private static DbProviderFactory factory;
        private static string connectionString;

        internal static DbProviderFactory Factory
        {
            get
            {
                if (factory == null)
                {
                    // Read from the configuration file itself: under Mono the web service proxy (System.Web)
                    // swaps ConfigurationManager's system for ASP.NET's, which sees neither this file's
                    // connection strings nor its DbProviderFactories.
                    XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    XElement settings = config.Descendants("connectionStrings").Elements("add").FirstOrDefault(e => (string)e.Attribute("name") == "dbo");
                    if (settings == null)
                        throw new ConfigurationErrorsException("The connection string \"dbo\" is missing from the configuration.");
                    connectionString = (string)settings.Attribute("connectionString");
                    string providerName = (string)settings.Attribute("providerName");
                    XElement provider = config.Descendants("DbProviderFactories").Elements("add").FirstOrDefault(e => (string)e.Attribute("invariant") == providerName);
                    factory = provider == null ? DbProviderFactories.GetFactory(providerName)
                        : (DbProviderFactory)Type.GetType((string)provider.Attribute("type"), true).GetField("Instance").GetValue(null);
                }
                return factory;
            }
        }

        internal static DbConnection Open()
        {
            DbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }

        /// <summary>A command whose values are the parameters @p0, @p1, ... of the text.</summary>
        internal static DbCommand Command(DbConnection connection, string sql, params object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>Fills the query's rows into the table tableName of ds (created when missing).</summary>
        internal static DataSet Fill(DataSet ds, string tableName, string sql, params object[] values)
        {
            return FillPage(ds, tableName, 0, 0, sql, values);
        }

        /// <summary>Fills at most maxRecords rows (0: all) from the row startRecord on.</summary>
        internal static DataSet FillPage(DataSet ds, string tableName, int startRecord, int maxRecords, string sql, params object[] values)
        {
            using (DbConnection connection = Open())
            using (DbDataAdapter adapter = Factory.CreateDataAdapter())
            {
                adapter.SelectCommand = Command(connection, sql, values);
                adapter.Fill(ds, startRecord, maxRecords, tableName);
            }
            return ds;
        }

        internal static object Scalar(string sql, params object[] values)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }

        internal static int Execute(string sql, params object[] values)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        /// <summary>
        /// " WHERE 1=1 AND (...)" for a condition given as "a = 1", "where a = 1" or " and a = 1";
        /// "" for none.
        /// </summary>
        internal static string Where(string condition)
        {
            string and = And(condition);
            return and.Length == 0 ? "" : " WHERE 1=1" + and;
        }

        /// <summary>" AND (...)" for a condition as Where takes it; "" for none.</summary>
        internal static string And(string condition)
        {
            string text = (condition ?? "").Trim();
            if (text.StartsWith("where ", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(6).Trim();
            else if (text.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(4).Trim();
            return text.Length == 0 ? "" : " AND (" + text + ")";
        }

        /// <summary>
        /// The rows of dbTable matching a condition (see Where), or of the query itself when the
        /// text is a whole SELECT, in a table named dbTable.
        /// </summary>
        internal static DataSet Select(string dbTable, string condition, string orderBy)
        {
            string text = (condition ?? "").Trim();
            string sql = text.StartsWith("select ", StringComparison.OrdinalIgnoreCase)
                ? text
                : "SELECT * FROM " + dbTable + Where(text) + " ORDER BY " + orderBy;
            return Fill(new DataSet(), dbTable, sql);
        }

        /// <summary>
        /// Saves the changed rows of table into dbTable through a data adapter whose commands a
        /// command builder derives from the columns the table and dbTable share (rows are found by
        /// dbTable's key). Added rows get RecordDate, modified rows ModifyDate, where the table has
        /// them. With continueOnError a failed row keeps its change and gets the error as its
        /// RowError; otherwise the first error is thrown.
        /// </summary>
        internal static void Update(DataTable table, string dbTable, bool continueOnError)
        {
            DateTime now = DateTime.Now;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added && table.Columns.Contains("RecordDate") && row.IsNull("RecordDate"))
                    row["RecordDate"] = now;
                else if (row.RowState == DataRowState.Modified && table.Columns.Contains("ModifyDate"))
                    row["ModifyDate"] = now;
            }

            using (DbConnection connection = Open())
            {
                List<string> columns = new List<string>();
                using (DbCommand command = Command(connection, "SELECT * FROM " + dbTable + " WHERE 1=0"))
                using (DbDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        if (table.Columns.Contains(reader.GetName(i)))
                            columns.Add(reader.GetName(i));
                }

                using (DbDataAdapter adapter = Factory.CreateDataAdapter())
                using (DbCommandBuilder builder = Factory.CreateCommandBuilder())
                {
                    adapter.SelectCommand = Command(connection,
                        "SELECT " + string.Join(",", columns.ToArray()) + " FROM " + dbTable + " WHERE 1=0");
                    adapter.ContinueUpdateOnError = continueOnError;
                    // One row a command, so that an error is given to the row that caused it.
                    adapter.UpdateBatchSize = 1;
                    builder.DataAdapter = adapter;
                    builder.ConflictOption = ConflictOption.OverwriteChanges;
                    adapter.Update(table);
                }
            }
        }

        /// <summary>
        /// Saves the changed rows of the table dbTable (or the first table) of ds, going on after an
        /// error; returns them in a new DataSet, a failed row with its RowError.
        /// </summary>
        internal static DataSet Save(DataSet ds, string dbTable)
        {
            DataTable table = TableOf(ds, dbTable);
            Update(table, dbTable, true);
            DataSet result = new DataSet();
            result.Merge(table);
            return result;
        }

        /// <summary>The table of ds named tableName, or its first table.</summary>
        internal static DataTable TableOf(DataSet ds, string tableName)
        {
            return ds.Tables[tableName] ?? ds.Tables[0];
        }
    }
}
