/*
 * Drives the client's query path end to end against the servers that ServerFixture starts: listing
 * tables, reading a whole table, searching and deleting a row. Most queries go through the one
 * shared da, whose address is set before each call, so the tests share its state and the seeded
 * database. One test calls the service contract directly to check how errors come back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Microsoft.Samples.Channels.ChunkingChannel;
using WCFserver;
using WpfApplication1;
using Xunit;

namespace WABB.Tests
{
    public class DataAccessTests : IClassFixture<ServerFixture>
    {
        private ServerFixture fixture;

        public DataAccessTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        private DataTable query(string ctrl_msg, string tablename, List<selrow> lstr)
        {
            // Reset on every call because the table-listing test points da at the second server
            // and leaves it there.
            fixture.da.address = fixture.address;
            return fixture.da.format_query(ctrl_msg, tablename, lstr);
        }

        private static selrow make_selrow(string headername, string datatype, string value)
        {
            selrow sr = new selrow();
            sr.headername = headername;
            sr.datatype = datatype;
            sr.value = value;
            return sr;
        }

        private static string[] column(DataTable table, string name)
        {
            // Cells become strings, so a DBNull cell yields an empty string and project_id 100
            // compares as "100".
            return table.Rows.Cast<DataRow>().Select(row => row[name].ToString()).ToArray();
        }

        [Fact]
        public void list_tables_gives_the_four_tables_of_the_server_connected_last()
        {
            DataTable names = query("GETDATABASETABLES", "", null);
            // Sorted so the check does not depend on the order in which rows come back.
            Assert.Equal(new[] { "customer", "developer", "project", "schedule" }, column(names, "name").OrderBy(n => n));

            // The second server's database got only the sysobjects script, so the same request
            // yields no rows there.
            fixture.da.address = fixture.other_address;
            Assert.Equal(0, fixture.da.format_query("GETDATABASETABLES", "", null).Rows.Count);
        }

        [Fact]
        public void show_table_gives_every_row_with_typed_columns()
        {
            DataTable table = query("GETTABLEDATA", "schedule", null);
            // Matches the 1000 rows the fixture inserts in one transaction.
            Assert.Equal(1000, table.Rows.Count);
            Assert.Equal(typeof(int), table.Columns["project_id"].DataType);
            Assert.Equal(typeof(string), table.Columns["milestones"].DataType);
            Assert.Equal(typeof(DateTime), table.Columns["expected_dates"].DataType);
            // Milestone i is dated i days after the fixture's base date, so milestone 10 lies ten
            // days after it.
            Assert.Equal(new DateTime(2026, 1, 11), table.Select("milestones = 'milestone 10'")[0]["expected_dates"]);
        }

        [Fact]
        public void search_finds_text_inside_a_text_column_and_a_number_in_an_int_column()
        {
            // "hop" occurs inside the descriptions of projects 100 and 102 but not 101, so only a
            // substring match finds both.
            DataTable by_text = query("SEARCHFILTER", "project", new List<selrow> { make_selrow("project_description", "System.String", "hop") });
            Assert.Equal(new[] { "100", "102" }, column(by_text, "project_id").OrderBy(n => n));

            // A number column is matched on its whole value: 101 finds just that project.
            DataTable by_number = query("SEARCHFILTER", "project", new List<selrow> { make_selrow("project_id", "System.Int32", "101") });
            Assert.Equal(new[] { "Bike app" }, column(by_number, "project_description"));
        }

        [Fact]
        public void delete_row_removes_the_selected_row_with_a_null_cell_and_gives_back_the_rest()
        {
            DataTable table = query("GETTABLEDATA", "customer", null);
            // The doubled quote escapes the apostrophe in the filter expression; this row is the
            // customer seeded with a null cell.
            DataRow selected = table.Select("customer_name = 'Bob''s Bikes'")[0];
            List<selrow> preselrow = new List<selrow>();
            foreach (DataColumn col in table.Columns)
                preselrow.Add(make_selrow(col.ColumnName, col.DataType.ToString(), selected[col] == DBNull.Value ? null : selected[col].ToString()));

            // DELETEROW gives back the remaining rows, and a fresh read below confirms the row is
            // gone from the database.
            DataTable rest = query("DELETEROW", "customer", preselrow);
            Assert.Equal(new[] { "Acme", "Cyan" }, column(rest, "customer_name").OrderBy(n => n));
            Assert.Equal(2, query("GETTABLEDATA", "customer", null).Rows.Count);
        }

        [Fact]
        public void failing_sql_comes_back_as_a_fault_and_the_server_goes_on()
        {
            // Sends raw SQL straight through the contract, bypassing da, so the server's error
            // reaches the caller.
            ChannelFactory<IWABB> factory = new ChannelFactory<IWABB>(new TcpChunkingBinding(), fixture.address);
            IWABB channel = factory.CreateChannel();
            Assert.ThrowsAny<FaultException>(() => channel.get_table_data("select * from [no_such_table]"));
            factory.Close();

            // A later request that still succeeds shows the host goes on serving after the fault.
            Assert.Equal(4, query("GETDATABASETABLES", "", null).Rows.Count);
        }
    }
}
