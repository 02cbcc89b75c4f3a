/*
 * Runs every query for the DAL classes against MySQL. Update, GetSingleResult and GetList all go
 * through Execute, which binds parameters from an anonymous or model object and either borrows a
 * transaction's connection or opens and disposes its own. Transaction owns one connection for a
 * whole unit of work and passes its transaction to the work, which hands it back to Update and
 * GetSingleResult. GetList always opens its own connection, so it runs outside any open
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using MySqlConnector;

namespace DAL
{
    /// <summary>
    /// 数据库访问：连接串取自配置文件的 connString；SQL 中的 @名称 取自 args 对象的同名属性。
    /// 传入 tran 时在该事务的连接上执行。
    /// </summary>
    public static class SqlHelper
    {
        private static string ConnString
        {
            // Read from configuration on every access. A missing connString entry throws
            // NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["connString"].ConnectionString; }
        }

        public static int Update(string sql, object args = null, MySqlTransaction tran = null)
        {
            // Returns the affected row count reported by ExecuteNonQuery.
            return Execute(sql, args, tran, cmd => cmd.ExecuteNonQuery());
        }

        public static object GetSingleResult(string sql, object args = null, MySqlTransaction tran = null)
        {
            // Returns the first column of the first row, or null when there are no rows.
            return Execute(sql, args, tran, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// 按列名给 T 的同名属性赋值；没有对应属性的列忽略，NULL 保持默认值。
        /// </summary>
        public static List<T> GetList<T>(string sql, object args = null) where T : new()
        {
            return Execute(sql, args, null, cmd =>
            {
                List<T> list = new List<T>();
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T model = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Looks up the property for each column on every row, ignoring case.
                            // For example, a column named studentname fills StudentName, which is
                            // why queries alias columns such as AS StuName.
                            PropertyInfo property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            // Unmatched columns, read-only properties and NULL values are skipped,
                            // so those properties keep whatever new T() gave them.
                            if (property == null || !property.CanWrite || reader.IsDBNull(i)) continue;
                            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            object value = reader.GetValue(i);
                            // Strings take the value's text. Other types go through
                            // Convert.ChangeType to the non-nullable type, so a BIGINT value into
                            // an int? property becomes an int.
                            property.SetValue(model, type == typeof(string) ? value.ToString() : Convert.ChangeType(value, type));
                        }
                        list.Add(model);
                    }
                }
                return list;
            });
        }

        public static T GetModel<T>(string sql, object args = null) where T : new()
        {
            List<T> list = GetList<T>(sql, args);
            // default(T) is null for class models, so callers get null when no row matches. Any
            // extra rows are read and then discarded.
            return list.Count > 0 ? list[0] : default(T);
        }

        /// <summary>
        /// 在一个事务中执行 work：全部成功则提交，出现异常则回滚并抛出。
        /// </summary>
        public static void Transaction(Action<MySqlTransaction> work)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnString))
            {
                conn.Open();
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    // If work throws, Commit is skipped, and disposing the uncommitted transaction
                    // rolls it back before the exception leaves.
                    work(tran);
                    tran.Commit();
                }
            }
        }

        private static TResult Execute<TResult>(string sql, object args, MySqlTransaction tran, Func<MySqlCommand, TResult> run)
        {
            // With a transaction, the command must run on that transaction's connection, which
            // Transaction has already opened and still owns.
            MySqlConnection conn = tran != null ? tran.Connection : new MySqlConnection(ConnString);
            try
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, conn, tran))
                {
                    if (args != null)
                    {
                        foreach (PropertyInfo property in args.GetType().GetProperties())
                        {
                            // This is a case-insensitive substring test, so model properties not
                            // named in the SQL are never bound.
                            if (sql.IndexOf("@" + property.Name, StringComparison.OrdinalIgnoreCase) < 0) continue;
                            // Null property values are sent as DBNull, so they are stored as NULL.
                            cmd.Parameters.AddWithValue("@" + property.Name, property.GetValue(args) ?? DBNull.Value);
                        }
                    }
                    // Only connections created here are opened; a borrowed one is already open.
                    if (tran == null) conn.Open();
                    return run(cmd);
                }
            }
            finally
            {
                // Only disposes its own connection. A borrowed transaction connection stays open
                // for the later statements of that transaction.
                if (tran == null) conn.Dispose();
            }
        }
    }
}
