/*
 * Runs raw SQL through ADO.NET, with connection strings read from appSettings. In one calling
 * style, AddParameter fills a per-thread named table, and the next RunDataset, RunDataTable or
 * RunSQL on that thread attaches those parameters and empties the table. In the other, RunDataSet,
 * RunScalar and RunNonQuery take SqlParameter arrays directly. RunDataset, RunDataTable,
 * RunNonQuery and RunSQL pass exceptions to the caller, while RunDataSet and RunScalar swallow
 * them and return whatever DataSet was filled, or null.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;


namespace Quaritix.DataLayer
{
    public class SQL
    {
        /// <summary>
        /// This parameter table is kept per thread. Parameters added on one thread are consumed
        /// only by that thread's RunDataset, RunDataTable or
        /// RunSQL.
        /// </summary>
        [ThreadStatic]
        protected static Hashtable _parameters = new Hashtable();

        /// <summary>
        /// A [ThreadStatic] initializer runs only on the thread that first touches the class, so
        /// other threads find null here and get their own table on first use.
        /// </summary>
        private static Hashtable GetParameters()
        {
            if (_parameters == null)
            {
                _parameters = new Hashtable();
            }
            return _parameters;
        }

        public static void AddParameter(string name,object value)
        {
           // Hashtable.Add rejects a repeated key, so adding the same name twice before a run
           // throws ArgumentException. Parameters that no run consumes stay on the thread and are
           // attached to the next table-based run there.
           GetParameters().Add(name, new SqlParameter(name,value));
        }

        /// <summary>
        /// isLogo picks the LogoConnectionString setting; otherwise DefaultConnection is used. The
        /// DataSet holds one table per result set the SQL returns.
        /// </summary>
        public static DataSet RunDataset(string sql,bool isLogo)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlConnection cn = new SqlConnection();
                if (isLogo)
                {
                    cn.ConnectionString = System.Configuration.ConfigurationSettings.AppSettings["LogoConnectionString"];
                }
                else
                {
                    cn.ConnectionString = System.Configuration.ConfigurationSettings.AppSettings["DefaultConnection"];
                }
                SqlCommand cmd = new SqlCommand(sql, cn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                foreach (DictionaryEntry de in GetParameters())
                {
                    cmd.Parameters.Add(de.Value as SqlParameter);
                }
                // The table is emptied as soon as the parameters move onto the command, before the
                // connection opens, so it is clear even when Open or Fill throws.
                _parameters.Clear();

                cn.Open();
                da.Fill(ds);
                cn.Close();
            }
            catch(Exception)
            {
                throw;
            }
            return ds;
        }

        /// <summary>
        /// Follows the same flow as RunDataset but fills one DataTable, which takes only the first
        /// result set.
        /// </summary>
        public static DataTable RunDataTable(string sql, bool isLogo)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection cn = new SqlConnection();
                if (isLogo)
                {
                    cn.ConnectionString = System.Configuration.ConfigurationSettings.AppSettings["LogoConnectionString"];
                }
                else
                {
                    cn.ConnectionString = System.Configuration.ConfigurationSettings.AppSettings["DefaultConnection"];
                }
                SqlCommand cmd = new SqlCommand(sql, cn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                foreach (DictionaryEntry de in GetParameters())
                {
                    cmd.Parameters.Add(de.Value as SqlParameter);
                }
                _parameters.Clear();
                cn.Open();
                da.Fill(dt);
                cn.Close();
            }
            catch (Exception)
            {
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Differs from RunDataset only in letter case. Parameters come from the array, with null
        /// entries skipped, and the thread table is left untouched. Fill opens and closes the
        /// connection itself, and any failure is swallowed, so an error and an empty result look
        /// the same.
        /// </summary>
        public static DataSet RunDataSet(string sql, params SqlParameter[] param)
        {
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand(sql, GetConnection());
            if (param != null)
            {
                foreach (SqlParameter par in param)
                {
                    if (par != null)
                        cmd.Parameters.Add(par);
                }
            }

            try
            {
                new SqlDataAdapter(cmd).Fill(ds);
            }
            catch (Exception)
            {
            }
            return ds;
        }
        

        public static object RunScalar(string sql)
        {
            return RunScalar(sql, null);
        }
        /// <summary>
        /// Returns the first column of the first row, or DBNull.Value when that cell is NULL. It
        /// returns null when there are no rows or the command fails. The finally block closes a
        /// connection left Open or Broken.
        /// </summary>
        public static object RunScalar(string sql, SqlParameter[] param)
        {
            object output = null;
            SqlCommand cmd = new SqlCommand(sql, GetConnection());
            if (param != null)
            {
                foreach (SqlParameter par in param)
                {
                    if (par != null)
                        cmd.Parameters.Add(par);
                }
            }
            try
            {
                cmd.Connection.Open();
                output = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Broken || cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
            }
            return output;
        }

        public static void RunNonQuery(string sql)
        {
            RunNonQuery(sql, null);
        }

        /// <summary>
        /// Failures are rethrown after the connection is closed, so callers know the command did not run.
        /// </summary>
        public static void RunNonQuery(string sql, SqlParameter[] param)
        {
            // A SqlParameter can sit in only one command's collection, so passing the same
            // parameter objects to a later call throws ArgumentException. The affected-row count
            // is discarded.
            SqlCommand cmd = new SqlCommand(sql, GetConnection());
            if (param != null)
            {
                foreach (SqlParameter par in param)
                {
                    if (par != null)
                    {
                        cmd.Parameters.Add(par);
                    }
                }
            }
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Broken || cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Both overloads return a new, unopened connection that the caller opens and closes. The
        /// name is an appSettings key, not a connectionStrings entry.
        /// </summary>
        public static SqlConnection GetConnection()
        {
            return GetConnection("DefaultConnection");
        }

        public static SqlConnection GetConnection(string connectionName)
        {
            return new SqlConnection(ConfigurationSettings.AppSettings[connectionName]);
        }

        /// <summary>
        /// This uses the thread's _parameters. Like RunNonQuery, it rethrows errors after closing
        /// the connection, and it clears the parameters.
        /// </summary>
        public static void RunSQL(string sql)
        {
            SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["DefaultConnection"]);
            SqlCommand cmd = new SqlCommand(sql, cn);
            // As in RunDataset, parameters are attached and the table is cleared before Open. The
            // connection is closed after a successful run, and in the catch only when it is still
            // Open.
            foreach (DictionaryEntry de in GetParameters())
            {
                cmd.Parameters.Add(de.Value as SqlParameter);
            }
            _parameters.Clear();
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
            catch(Exception exx)
            {
                if (cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                _parameters.Clear();
                throw exx;
            }
        }
    }
}
