// Stand-in for SQL Server's client, which cannot run here: each call goes on to MariaDB through
// MySqlConnector, over its local socket as the account that runs the program (integrated security).
using System;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Inner =
            new MySqlConnection("Server=/run/mysqld/mysqld.sock;User ID=" + Environment.UserName);

        public SqlConnection(string connectionString) { }
        public void Open() => Inner.Open();
        public void Dispose() => Inner.Dispose();
    }

    public class SqlCommand
    {
        readonly MySqlCommand inner;

        public SqlCommand(string text, SqlConnection cn) => inner = new MySqlCommand(text, cn.Inner);
        public MySqlParameterCollection Parameters => inner.Parameters;
        public SqlDataReader ExecuteReader() => new SqlDataReader(inner.ExecuteReader());
    }

    public class SqlDataReader
    {
        readonly MySqlDataReader inner;

        internal SqlDataReader(MySqlDataReader inner) => this.inner = inner;
        public object this[string name] => inner[name];
        public bool Read() => inner.Read();
        public void Close() => inner.Close();
    }
}
