// Stand-in for the Jet OLE DB provider, which does not run on this machine: the OleDb classes that
// Form1 uses, handing the work to SQLite through Mono.Data.Sqlite on the file named by Data Source.
// It rewrites the Jet SQL that SQLite lacks, select top N and a bare now, and supplies DateDiff and IsDate.
namespace System.Data.OleDb
{
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public class OleDbConnection
    {
        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(IsDate));
        }

        public OleDbConnection(string connectionString)
        {
            this.Connection = new SqliteConnection(connectionString);
        }

        internal SqliteConnection Connection { get; private set; }

        public ConnectionState State
        {
            get
            {
                return this.Connection.State;
            }
        }

        public void Open()
        {
            this.Connection.Open();
        }

        public void Close()
        {
            this.Connection.Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
            : this(new SqliteCommand(Translate(cmdText), connection.Connection))
        {
        }

        internal OleDbCommand(SqliteCommand command)
        {
            this.Command = command;
            this.Parameters = new OleDbParameterCollection(command);
        }

        internal SqliteCommand Command { get; private set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return this.Command.ExecuteNonQuery();
        }

        private static string Translate(string jet)
        {
            string sql = Regex.Replace(jet, @"^\s*select\s+top\s+(\d+)\s+(.*)$", "select $2 limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return Regex.Replace(sql, @"\bnow\b", "datetime('now','localtime')", RegexOptions.IgnoreCase);
        }
    }

    public class OleDbParameterCollection
    {
        private SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            // Jet binds the values to the ? marks by position, whatever their names.
            this.command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataAdapter
    {
        private SqliteDataAdapter adapter = new SqliteDataAdapter();

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public OleDbCommand UpdateCommand { get; set; }

        internal SqliteDataAdapter Adapter
        {
            get
            {
                this.adapter.SelectCommand = this.SelectCommand.Command;
                this.adapter.UpdateCommand = (this.UpdateCommand == null) ? null : this.UpdateCommand.Command;
                return this.adapter;
            }
        }

        public int Fill(DataTable dataTable)
        {
            return this.Adapter.Fill(dataTable);
        }

        public int Fill(DataSet dataSet)
        {
            return this.Adapter.Fill(dataSet);
        }

        public int Update(DataSet dataSet)
        {
            return this.Adapter.Update(dataSet);
        }
    }

    public class OleDbCommandBuilder
    {
        private SqliteCommandBuilder builder;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            this.builder = new SqliteCommandBuilder(adapter.Adapter);
        }

        public OleDbCommand GetUpdateCommand()
        {
            return new OleDbCommand(this.builder.GetUpdateCommand());
        }
    }

    /// <summary>
    /// Jet's DateDiff('h' or 'd', start, end): the hour or midnight boundaries crossed from start to
    /// end. Null where either is not a date.
    /// </summary>
    [SqliteFunction(Name = "DateDiff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class DateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime start;
            DateTime end;
            if (!DateTime.TryParse(Convert.ToString(args[1]), out start) || !DateTime.TryParse(Convert.ToString(args[2]), out end))
            {
                return null;
            }
            if (Convert.ToString(args[0]) == "h")
            {
                return (long)(end.Date.AddHours(end.Hour) - start.Date.AddHours(start.Hour)).TotalHours;
            }
            return (long)(end.Date - start.Date).TotalDays;
        }
    }

    /// <summary>
    /// Jet's IsDate(x): -1 where x reads as a date, else 0.
    /// </summary>
    [SqliteFunction(Name = "IsDate", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class IsDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime date;
            return DateTime.TryParse(Convert.ToString(args[0]), out date) ? -1L : 0L;
        }
    }
}
