/*
 * Browses a database table inside a user control. On first focus it fills comboBox1 with table
 * names. Choosing a table loads its rows into a Windows Forms grid. The delete and search buttons
 * send queries built from the selected row, or from the chosen column and the typed text. Every
 * query goes through one DataAccess instance, and this control copies its own address into it
 * before the table-list, delete and search requests. Loading the grid disables the buttons, the
 * search column and the text box. After that, choosing a column enables the text box, typing
 * enables search, and selecting a grid row enables delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Kept for the life of the control, so its channel client is reused between queries until
        /// the address changes.
        /// </summary>
        private DataAccess da = new DataAccess();
        private string _address;
        public string address { get { return _address; } set { _address = value; } }

        private System.Windows.Forms.DataGridView dgrid1;
        /// <summary>
        /// Set once the table list has been requested. Window1 resets it to false on connect so
        /// that the next focus loads the list again.
        /// </summary>
        private bool _once;
        public bool once { get { return _once; } set { _once = value; } }
        
        public UserControl1()
        {
            InitializeComponent();
            da.address = address;
            // Single selection with whole-row selection makes SelectedRows[0] the one full row
            // that the delete handler reads.
            dgrid1 = this.FindName("gridView") as System.Windows.Forms.DataGridView;
            dgrid1.MultiSelect = false;
            dgrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        }

        public void fill_dataGrid( DataTable table)
        {
            dgrid1.DataSource = table;
            // Each reload turns these controls off, so the user has to choose again before
            // deleting or searching.
            button1.IsEnabled = false;
            button2.IsEnabled = false;
            button3.IsEnabled = false;
            comboBox2.IsEnabled = false;
            textBox1.IsEnabled = false;
               
        }

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The columns of the newly loaded grid become the choices for the search column.
            string tablename = comboBox1.Items[comboBox1.SelectedIndex].ToString();
            DataTable lstable = da.format_query("GETTABLEDATA", tablename,null);
            fill_dataGrid(lstable);
            comboBox2.IsEnabled = true;
            comboBox2.Items.Clear();
            for (int i = 0; i < dgrid1.ColumnCount; i++)
                comboBox2.Items.Add(dgrid1.Columns[i].Name);
        }

        // delete query will be executed

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            string tablename = comboBox1.Items[comboBox1.SelectedIndex].ToString();
            // Keeps only the text after the last ':'. With no colon, LastIndexOf gives -1 and
            // Remove(0,0) leaves the name as it is, while "a:b" becomes "b".
            tablename = tablename.Remove(0,tablename.LastIndexOf(':')+1);

            List<selrow> preselrow = new List<selrow>();
            for (int i = 0; i < dgrid1.ColumnCount; i++)
            {
                selrow sr = new selrow();
                sr.headername = dgrid1.Columns[i].Name;
                // The type name of the cell value, such as "System.Int32", decides whether
                // DataAccess quotes the value.
                sr.datatype = dgrid1[i, dgrid1.SelectedRows[0].Index].ValueType.ToString();
                object cell = dgrid1[i, dgrid1.SelectedRows[0].Index].Value;
                // DBNull becomes null so that the delete matches this column with "is null".
                sr.value = cell == DBNull.Value ? null : cell.ToString();
                preselrow.Add(sr);
            }

            da.address = address;
            DataTable lstable = da.format_query("DELETEROW", tablename, preselrow);
            fill_dataGrid(lstable);
               
        }

        private void gridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            
            MessageBox.Show("");
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {

            string tablename = comboBox1.Items[comboBox1.SelectedIndex].ToString();
            tablename = tablename.Remove(0, tablename.LastIndexOf(':') + 1);

            List<selrow> preselrow = new List<selrow>();
            
            selrow sr = new selrow();
            // The datatype comes from the column whose name equals the chosen text. If no column
            // matches, it stays null and the value is quoted as text.
            sr.headername = comboBox2.Text;
            for (int i = 0; i < dgrid1.ColumnCount; i++)
            {
                
                if(dgrid1.Columns[i].Name == comboBox2.Text)
                    sr.datatype =dgrid1.Columns[i].ValueType.ToString();
                
            }
            sr.value = textBox1.Text;
            preselrow.Add(sr);
            da.address = address;
            DataTable lstable = da.format_query("SEARCHFILTER", tablename, preselrow);
            fill_dataGrid(lstable);
            textBox1.Clear();
            // Lets another column be chosen right away. textBox1 stays disabled until the column
            // selection changes.
            comboBox2.IsEnabled = true;
        }

        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
           
           // Delete is available only while a grid row is selected.
           if(dgrid1.SelectedRows.Count >= 1)
           {
              button2.IsEnabled = true;
           } 
           else
           {
              button2.IsEnabled = false;
           }
        }

        private void comboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            textBox1.IsEnabled = true;
        }

        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            button3.IsEnabled = true;
        }

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!once)
                {
                    // The flag is set before the query, so a failed load is not tried again until
                    // the flag is reset.
                    once = true;
                    da.address = address;
                    DataTable names = da.format_query("GETDATABASETABLES", "", null);
                    // format_query returns null when the request fails or the reply has no
                    // columns.
                    if (names == null) return;
                    for (int i = 0; i < names.Rows.Count; i++)
                        comboBox1.Items.Add(names.Rows[i][0].ToString());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");

            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
