/*
 * Builds two SQLite databases under one temporary folder, seeds the first with tables and rows,
 * then starts a server process in each folder. The constructor finishes all setup before any test
 * runs. The address fields get their values only after each server has reported it is listening.
 * Dispose stops both processes through their standard input, kills any that does not exit in time,
 * and then deletes the folder.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using WpfApplication1;

namespace WABB.Tests
{
    // Starts the real WCFserver.exe under mono on a free loopback port, in a fresh folder with its own WABB.db,
    // and a second one whose WABB.db has no tables.
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// Both are set by start_server from the port it chose for that server.
        /// </summary>
        public string address;
        public string other_address;
        // one DataAccess for every test, as UserControl1 holds one
        internal DataAccess da = new DataAccess();
        /// <summary>
        /// The second server's folder lies inside this one, so a single recursive delete removes
        /// both.
        /// </summary>
        private string folder;
        private Process server;
        private Process other_server;

        public ServerFixture()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // A random folder name keeps separate runs from sharing a database.
            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string other_folder = Path.Combine(folder, "other");
            Directory.CreateDirectory(other_folder);
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Path.Combine(folder, "WABB.db");
                connection.Open();
                // The schema scripts are read from the test's output folder and must run before
                // the inserts below.
                execute(connection, File.ReadAllText(Path.Combine(bin, "WABB.sql")));
                execute(connection, File.ReadAllText(Path.Combine(bin, "sysobjects.sql")));
                execute(connection, "insert into customer values (@0, @1, @2, @3, @4, @5)", 1, "Acme", "1 Main St", "5550001", "5550002", "info@acme.io");
                // Values are bound as parameters, so the apostrophe needs no escaping and DBNull
                // stores a null in the fifth column.
                execute(connection, "insert into customer values (@0, @1, @2, @3, @4, @5)", 2, "Bob's Bikes", "2 Side St", "5550003", DBNull.Value, "bob@bikes.io");
                execute(connection, "insert into customer values (@0, @1, @2, @3, @4, @5)", 3, "Cyan", "3 Hill Rd", "5550005", "5550006", "hi@cyan.io");
                execute(connection, "insert into developer values (@0, @1, @2, @3, @4)", 10, "Dana", "4 Lake Rd", "5550007", "dana@dev.io");
                execute(connection, "insert into project values (@0, @1, @2, @3)", 100, 1, 10, "Web shop");
                execute(connection, "insert into project values (@0, @1, @2, @3)", 101, 2, 10, "Bike app");
                execute(connection, "insert into project values (@0, @1, @2, @3)", 102, 1, 10, "Shop v2");
                // Wrapping the 1000 inserts in one transaction makes them a single commit.
                DbTransaction transaction = connection.BeginTransaction();
                for (int i = 0; i < 1000; i++)
                    execute(connection, "insert into schedule values (@0, @1, @2, @3)", 100, "milestone " + i, new DateTime(2026, 1, 1).AddDays(i), DBNull.Value);
                transaction.Commit();
            }
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Path.Combine(other_folder, "WABB.db");
                connection.Open();
                execute(connection, File.ReadAllText(Path.Combine(bin, "sysobjects.sql")));
            }
            server = start_server(bin, folder, out address);
            other_server = start_server(bin, other_folder, out other_address);
        }

        private static Process start_server(string bin, string folder, out string address)
        {
            // Port 0 lets the system pick a free port; the listener is stopped again so the server
            // can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // The path is quoted in case it holds spaces; the port becomes the server's first
            // argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "WCFserver.exe") + "\" " + port);
            // Each server runs in the folder that holds its own WABB.db.
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            Process server = Process.Start(start);
            // Blocks until the server prints its line after Open; null means the output closed
            // because the process ended first.
            if (server.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("WCFserver.exe stopped before it listened");
            address = "net.tcp://localhost:" + port + "/IWABB";
            return server;
        }

        private static void execute(DbConnection connection, string sql, params object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            foreach (Process running in new[] { server, other_server })
            {
                // An empty line satisfies the server's ReadLine, so it closes the host and exits;
                // after 10 seconds it is killed instead.
                running.StandardInput.WriteLine();
                if (!running.WaitForExit(10000))
                    running.Kill();
            }
            // Runs after both processes have stopped or been killed.
            Directory.Delete(folder, true);
        }
    }
}
