using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        ModLauncher.ModLauncher m = new ModLauncher.ModLauncher();

        public Form1()
        {
            InitializeComponent();             
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
        }

        // button for choosing Armapath, then showing all mods in the @xxx format from the directory
        private void gobutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

        
           dialog.InitialDirectory = "C:";
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = dialog.FileName;
                m.armapath = dialog.FileName;
             
             
                
                int exenamelength;
                // Only the file name at the end of the path is checked. The count that is set is
                // the length of the matched executable name, so it can be cut off the path below.
                if ( m.armapath.ToLower().Contains("arma.exe") )
                {
                    exenamelength = 8;
                }
                else if ( m.armapath.ToLower().Contains("arma2.exe") )
                {
                    exenamelength = 9;
                }
                else if (m.armapath.ToLower().Contains("arma2oa.exe"))
                {
                    exenamelength = 11;
                }
                else
                {
                    exenamelength = 0;
                    MessageBox.Show("Error: Could not find executables!");
                    dialog.Dispose();
                }
              
                   // Example: "C:\Games\arma2.exe" minus 9 characters gives "C:\Games\". The
                   // trailing separator is kept, so stripping this prefix leaves a bare "@CBA".
                   string armafolder = m.armapath.Remove( m.armapath.Length - exenamelength,exenamelength);
                 

                 // get list of all dirs in format @xxx in the given executable path
                string[] dirs = null;
                try
                {
                    // Only top-level folders whose names start with "@" count as mods.
                    dirs = System.IO.Directory.GetDirectories(armafolder, "@*", System.IO.SearchOption.TopDirectoryOnly);
                    checkedListBox1.Items.Clear();

                    // Each mod is listed unchecked. The list was cleared just before, so choosing
                    // again never adds duplicates.
                    foreach (string dir in dirs)
                    {
                       // add mod names to checklist, also cut the path to only the short @xxx format
                        checkedListBox1.Items.Add(dir.Remove(0,armafolder.Length), false);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("Error while reading Armapath!" + err.Message);

                }
            }
            else
            {
                textBox1.Text = "No Arma executable selected, try again";
            }
            
    }

        // get all mods from the list of mods, then run the general launch string with executable path, general mods and extra mods
        private void Launchbutton_Click(object sender, EventArgs e)
        {
            // armapath starts out empty and is only set once a file is picked.
            if (m.armapath == "")
            {
                MessageBox.Show("You need to select your Arma executable first!");
                return;
            }
          
            string[] checkedItems = new string[checkedListBox1.CheckedItems.Count];
            for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
            {
                checkedItems[i] = checkedListBox1.CheckedItems[i].ToString();
            }
           
            // The quotes keep the whole mod list as one argument. For example, @CBA and @ACE give
            // "-mod=@CBA;@ACE;".
            String modline = "\"-mod=";

            // With no mods checked, no -mod argument is passed at all.
            if ( checkedItems.Length == 0)
            {
                modline = "";
            }
            else
            {
                foreach (string item in checkedItems)
                {
                    modline += item + ";";
                }            
                modline += "\"";
            }

           
            // The options must be rebuilt before use, because they reflect the checkboxes at click
            // time.
            getCommandOps();

            m.modline = modline;
            System.Diagnostics.Process.Start(m.armapath, m.commandoptions + " " + modline);
            Application.Exit();
        }

       

        // test button for message box
        private void TEST_Click(object sender, EventArgs e)
        {
            string[] checkedItems = new string[checkedListBox1.CheckedItems.Count];
            for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
            {
                checkedItems[i] = checkedListBox1.CheckedItems[i].ToString();
            }

            string modline = "Your selected mods: \n\n";

            if (checkedItems.Count() > 0)
            {
                foreach (string item in checkedItems)
                {
                    modline += item + "\n";
                }
            }
            else
            {
                modline = "No mods selected!";
            }

            getCommandOps();
            

            modline = modline + "\n" + m.commandoptions;
            MessageBox.Show(modline);
        }



        /// <summary>
        /// The options are reset first, so repeated calls never stack. Each option carries a
        /// leading space; nointro with cpucount 4 gives " -nointro -cpucount=4".
        /// </summary>
        public void getCommandOps() // read commandline options
        {
            // NoIntro
            m.commandoptions = "";

            if (checkBoxIntro.Checked)
            {
                m.commandoptions += " -nointro";
            }
            // NoSplash
            if (checkNoSplash.Checked)
            {
                m.commandoptions += " -nosplash";
            }
            if (checkBoxWorldEmpty.Checked)
            {
                m.commandoptions += " -world=empty";
            }
            if (checkCPUCount.Checked)
            {
                m.commandoptions += " -cpucount=" + comboBox1.Text;
            }
            if (checkExThreads.Checked)
            {
                m.commandoptions += " -exThreads=" + comboBoxExThreads.Text;
            }
        }

    }

}
