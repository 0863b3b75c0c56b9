/*
 * Builds SQL text from a command keyword, a table name and a list of column values, then sends it
 * through a WCF channel client that returns the result as a DataTable. The client is created on
 * first use and created again whenever the address property differs from the address the client
 * was started with. Table and column names are wrapped in brackets with any ']' doubled, and text
 * values have their single quotes doubled. Values of type System.Int32 that parse as int are
 * inserted without quotes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCFserver;
using System.Windows;
using System.Data;

namespace WpfApplication1
{
    /// <summary>
    /// One column of a grid row: its header name, the .NET type name of its cell value, and its
    /// text, where null stands for a database NULL.
    /// </summary>
    struct selrow
    {
        public string headername;
        public string datatype;
        public string value;
    }

    class DataAccess
    {
        private WCFChannelClient wccc = null;
        /// <summary>
        /// Set once init_wcf_client has created wccc, so format_query knows whether wccc exists
        /// before it reads wccc.address.
        /// </summary>
        private bool initclient = false;
        private string _address;
        public string address { get { return _address; } set { _address = value; } }
       
        private void init_wcf_client()
        {
            wccc = new WCFChannelClient(); // create a clientsite proxy
            wccc.Start(address);
            initclient = true;
        }

        public DataTable format_query(string ctrl_msg, string tablename,List<selrow> lstr)
        {
            
            // Wraps the table name in brackets with ']' doubled, so "a]b" becomes "[a]]b]" and a
            // null name becomes "[]".
            tablename = '[' + (tablename ?? "").Replace("]", "]]") + ']';
            if (!initclient || wccc.address != address)
                init_wcf_client();
            // If ctrl_msg matches none of the keywords below, lstqry stays null and is sent as it
            // is.
            string lstqry = null;
            
            if (ctrl_msg == "GETDATABASETABLES")
                lstqry = "select name from sysobjects where type = 'U'";
                           
            if (ctrl_msg == "GETTABLEDATA")
                lstqry = "select * from " + tablename;

            // Every column of the row must match, so all of its values are joined with " and ".
            // The last column is added after the loop so no " and " is left trailing. The trailing
            // select returns the table as it is after the delete. For example, id=5 (Int32) and
            // name=null give "delete from [t] where [id]=5 and [name] is null;select * from [t]".
            if (ctrl_msg == "DELETEROW")
            {
                lstqry = "delete from " + tablename + " where ";
                int i;
                for (i = 0; i < lstr.Count - 1; i++)
                    lstqry += quote_name(lstr[i].headername) + match_value(lstr[i]) + " and ";

                lstqry += quote_name(lstr[i].headername) + match_value(lstr[i]);
                lstqry += ";select * from " + tablename;
            }
            // Only the first entry of lstr is used, and it is matched as a substring through LIKE.
            if (ctrl_msg == "SEARCHFILTER")
            {
                lstqry = "select * from " + tablename + " where ";
                lstqry += quote_name(lstr[0].headername) + " like " + quote_unquote_search(lstr[0]);
            }

            return wccc.send_query_data(lstqry);

        }

        private string quote_name(string name)
        {
            return '[' + (name ?? "").Replace("]", "]]") + ']';
        }

        private string escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private string quote_unquote_search(selrow selrow)
        {
            int number;
            // Example: an Int32 value "42" gives 42, while the text o'k gives '%o''k%'.
            if (selrow.datatype == "System.Int32" && int.TryParse(selrow.value, out number))
                return selrow.value;
            else
                return '\'' + "%" + escape(selrow.value) + "%" + '\'';
        }

        private string match_value(selrow selrow)
        {
            // A NULL cell needs "is null", because "= NULL" matches no row in SQL.
            return selrow.value == null ? " is null" : "=" + quote_unquote(selrow);
        }

        private string quote_unquote(selrow selrow)
        {
            int number;
            // An Int32 value that does not parse as int falls through and is quoted like text.
            if (selrow.datatype == "System.Int32" && int.TryParse(selrow.value, out number))
                return selrow.value;
            else
                return '\'' + escape(selrow.value)+ '\'';
        
        }
    


    }
}
