/*
 * Runs SQL statements against a SQL Server Compact database. InitConnection stores the path and
 * password, builds a read-only connection string and creates one shared connection. The
 * single-argument methods open that shared connection on demand and reuse it, so InitConnection
 * must run before any of them. Each overload that takes a SqlCeConnection works on the caller's
 * connection instead, and several of those dispose it once the statement has run. Every method
 * catches an exception and throws it again to the caller.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;

namespace GourmetDictionary
{
    /// <summary>
    /// Funktion: Ausführung aller SQL-Anweisungen, Initialisierung der Parameter
    /// </summary>
    public static class SDFHelper
    {
        /// <summary>
        /// Shared connection, null until InitConnection runs; once opened, no method here closes
        /// it.
        /// </summary>
        private static SqlCeConnection connection;
        /// <summary>
        /// Der Pfad zur DB
        /// </summary>
        public static string DBPath { get; set; }
        /// <summary>
        /// Das Passwort, um auf die DB zuzugreifen
        /// </summary>
        public static string Password { get; set; }
        /// <summary>
        /// Verbindungsstring
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// Die Verbindung initialisieren. Pfad zur DB und Passwort angeben. Das muss natürlich nur einmal je Anwendungsstart erfolgen.
        /// </summary>
        /// <param name="path">Der Pfad zur DB</param>
        /// <param name="password">Das Passwort für die DB</param>
        public static void InitConnection(string path, string password)
        {
            DBPath = path;
            Password = password;
            // The connection object is only created here, not opened; the methods below open it on
            // first use.
            ConnectionString = "Data Source = " + DBPath+ ";Password = "+password+ " ;File Mode = Read Only";            
            connection = new SqlCeConnection(ConnectionString);
        }

        /// <summary>
        /// Gibt ein Result zurück - z.b Select...
        /// </summary>
        public static DataTable getTable(string sqlCommand)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlCeDataAdapter ceDA = new SqlCeDataAdapter(sqlCommand, connection);
                // Fill opens a closed connection itself and restores its previous state
                // afterwards, so this overload works without a prior Open.
                ceDA.Fill(dt);
                ceDA.SelectCommand.Dispose();
                ceDA.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static DataTable getTable(string sqlCommand, SqlCeConnection myConnection)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlCeDataAdapter ceDA = new SqlCeDataAdapter(sqlCommand, myConnection);
                ceDA.Fill(dt);
                // The caller's connection is disposed after filling, so it cannot be used again
                // once this returns; if Fill throws, it is not disposed.
                myConnection.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ausführung einer SQL-Anweisung, die kein Result zurückgibt: zB. Insert, Create, Update, Alter...
        /// </summary>
        public static void executeNonQuery(string sqlCommand)
        {
            try
            {
                // Opens the shared connection only when it is not already open; later calls reuse
                // it as it is.
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, connection);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void executeNonQuery(SqlCeCommand cmd)
        {
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                // Whatever connection the caller set on the command is replaced by the shared one;
                // the command is not disposed here and stays with the caller.
                cmd.Connection = connection;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void executeNonQuery(string sqlCommand, SqlCeConnection myConnection)
        {
            try
            {
                if (myConnection.State != ConnectionState.Open)
                    myConnection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, myConnection);
                cmd.ExecuteNonQuery();
                // The caller's connection is disposed only on success; if ExecuteNonQuery throws,
                // it is left open.
                myConnection.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataReader zurückliefern
        /// </summary>
        public static SqlCeDataReader getDataReader(string sqlCommand)
        {
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, connection);
                SqlCeDataReader dr = cmd.ExecuteReader();
                // The command is disposed, but the returned reader still uses the open shared
                // connection, and the caller must close the reader.
                cmd.Dispose();
                return dr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static SqlCeDataReader getDataReader(string sqlCommand, SqlCeConnection myConnection)
        {
            try
            {
                if (myConnection.State != ConnectionState.Open)
                    myConnection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, myConnection);
                SqlCeDataReader dr = cmd.ExecuteReader();
                // The caller's connection stays open here because the returned reader still reads
                // through it.
                return dr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Bei der SQL-Anweisung wird nur das erste Feld zurückgeliefert 
        /// </summary>
        public static object executeScalar(string sqlCommand)
        {
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, connection);
                // ExecuteScalar gives the first column of the first row, or null when the query
                // returns no rows.
                object scalar = cmd.ExecuteScalar();
                cmd.Dispose();
                return scalar;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static object executeScalar(string sqlCommand, SqlCeConnection myConnection)
        {
            try
            {
                if (myConnection.State != ConnectionState.Open)
                    myConnection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, myConnection);
                object scalar = cmd.ExecuteScalar();
                // The scalar is read before the caller's connection is disposed, so the returned
                // value stays usable.
                myConnection.Dispose();
                return scalar;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gibt ein ResultSet zurück. Nur für Updates gut 
        /// </summary>
        public static SqlCeResultSet getResultSet(string sqlCommand)
        {
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, connection);
                // Updatable lets the caller change rows through the result set, which needs the
                // shared connection to stay open while it is used.
                SqlCeResultSet Rs = cmd.ExecuteResultSet(ResultSetOptions.Updatable);
                cmd.Dispose();
                return Rs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static SqlCeResultSet getResultSet(string sqlCommand, SqlCeConnection myConnection)
        {
            try
            {
                if (myConnection.State != ConnectionState.Open)
                    myConnection.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlCommand, myConnection);
                // Unlike the shared-connection overload, this opens a scrollable, not updatable,
                // result set and leaves the caller's connection open.
                SqlCeResultSet Rs = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                return Rs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
