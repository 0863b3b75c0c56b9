/*
 * Main window. The connect button builds the service address from two text boxes and test-starts a
 * channel client to it. It then gives the address to the table control uc1 and resets uc1's once
 * flag, so the control's next focus loads the table list again. uc1 starts disabled and is enabled
 * after the connect handler runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
using WCFserver;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            uc1.IsEnabled = false;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            
            

            
            try
            {


                WCFChannelClient fc = new WCFChannelClient();
                
                // The address is host text, ':', port text and "/IWABB", so "x" and "8000" give
                // "x:8000/IWABB".
                fc.Start(textBox1.Text + ":" + textBox2.Text+"/IWABB");
                uc1.once = false;
              
                uc1.address = textBox1.Text + ":" + textBox2.Text + "/IWABB";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
                uc1.IsEnabled = false;
            }
            
            uc1.IsEnabled = true;
        }

        private void uc1_Loaded(object sender, RoutedEventArgs e)
        {
          
        }
    }
}
