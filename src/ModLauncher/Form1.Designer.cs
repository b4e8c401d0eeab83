using System.Drawing;
namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gobutton = new System.Windows.Forms.Button();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.Available = new System.Windows.Forms.Label();
            this.Launchbutton = new System.Windows.Forms.Button();
            this.TEST = new System.Windows.Forms.Button();
            this.checkBoxIntro = new System.Windows.Forms.CheckBox();
            this.checkBoxWorldEmpty = new System.Windows.Forms.CheckBox();
            this.checkNoSplash = new System.Windows.Forms.CheckBox();
            this.checkCPUCount = new System.Windows.Forms.CheckBox();
            this.CommandLine = new System.Windows.Forms.Label();
            this.checkExThreads = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBoxExThreads = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(24, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(348, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "Your Arma executable here";
            // 
            // gobutton
            // 
            this.gobutton.Location = new System.Drawing.Point(315, 61);
            this.gobutton.Name = "gobutton";
            this.gobutton.Size = new System.Drawing.Size(57, 20);
            this.gobutton.TabIndex = 2;
            this.gobutton.Text = "...";
            this.gobutton.UseVisualStyleBackColor = true;
            this.gobutton.Click += new System.EventHandler(this.gobutton_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(24, 81);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(188, 274);
            this.checkedListBox1.TabIndex = 3;
            // 
            // Available
            // 
            this.Available.AutoSize = true;
            this.Available.Location = new System.Drawing.Point(58, 65);
            this.Available.Name = "Available";
            this.Available.Size = new System.Drawing.Size(79, 13);
            this.Available.TabIndex = 5;
            this.Available.Text = "Available Mods";
            // 
            // Launchbutton
            // 
            this.Launchbutton.Location = new System.Drawing.Point(247, 301);
            this.Launchbutton.Name = "Launchbutton";
            this.Launchbutton.Size = new System.Drawing.Size(125, 54);
            this.Launchbutton.TabIndex = 6;
            this.Launchbutton.Text = "Launch Arma";
            this.Launchbutton.UseVisualStyleBackColor = true;
            this.Launchbutton.Click += new System.EventHandler(this.Launchbutton_Click);
            // 
            // TEST
            // 
            this.TEST.Location = new System.Drawing.Point(298, 361);
            this.TEST.Name = "TEST";
            this.TEST.Size = new System.Drawing.Size(75, 23);
            this.TEST.TabIndex = 9;
            this.TEST.Text = "TEST";
            this.TEST.UseVisualStyleBackColor = true;
            this.TEST.Click += new System.EventHandler(this.TEST_Click);
            // 
            // checkBoxIntro
            // 
            this.checkBoxIntro.AutoSize = true;
            this.checkBoxIntro.Location = new System.Drawing.Point(229, 132);
            this.checkBoxIntro.Name = "checkBoxIntro";
            this.checkBoxIntro.Size = new System.Drawing.Size(61, 17);
            this.checkBoxIntro.TabIndex = 10;
            this.checkBoxIntro.Text = "-nointro";
            this.checkBoxIntro.UseVisualStyleBackColor = true;
            // 
            // checkBoxWorldEmpty
            // 
            this.checkBoxWorldEmpty.AutoSize = true;
            this.checkBoxWorldEmpty.Location = new System.Drawing.Point(229, 156);
            this.checkBoxWorldEmpty.Name = "checkBoxWorldEmpty";
            this.checkBoxWorldEmpty.Size = new System.Drawing.Size(88, 17);
            this.checkBoxWorldEmpty.TabIndex = 11;
            this.checkBoxWorldEmpty.Text = "-world=empty";
            this.checkBoxWorldEmpty.UseVisualStyleBackColor = true;
            // 
            // checkNoSplash
            // 
            this.checkNoSplash.AutoSize = true;
            this.checkNoSplash.Location = new System.Drawing.Point(229, 180);
            this.checkNoSplash.Name = "checkNoSplash";
            this.checkNoSplash.Size = new System.Drawing.Size(71, 17);
            this.checkNoSplash.TabIndex = 12;
            this.checkNoSplash.Text = "-nosplash";
            this.checkNoSplash.UseVisualStyleBackColor = true;
            // 
            // checkCPUCount
            // 
            this.checkCPUCount.AutoSize = true;
            this.checkCPUCount.Location = new System.Drawing.Point(229, 204);
            this.checkCPUCount.Name = "checkCPUCount";
            this.checkCPUCount.Size = new System.Drawing.Size(80, 17);
            this.checkCPUCount.TabIndex = 14;
            this.checkCPUCount.Text = "-cpucount=";
            this.checkCPUCount.UseVisualStyleBackColor = true;
            // 
            // CommandLine
            // 
            this.CommandLine.AutoSize = true;
            this.CommandLine.Location = new System.Drawing.Point(226, 107);
            this.CommandLine.Name = "CommandLine";
            this.CommandLine.Size = new System.Drawing.Size(116, 13);
            this.CommandLine.TabIndex = 15;
            this.CommandLine.Text = "Command Line Options";
            // 
            // checkExThreads
            // 
            this.checkExThreads.AutoSize = true;
            this.checkExThreads.Location = new System.Drawing.Point(229, 227);
            this.checkExThreads.Name = "checkExThreads";
            this.checkExThreads.Size = new System.Drawing.Size(79, 17);
            this.checkExThreads.TabIndex = 17;
            this.checkExThreads.Text = "-exThreads";
            this.checkExThreads.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox1.Location = new System.Drawing.Point(313, 200);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(59, 21);
            this.comboBox1.TabIndex = 19;
            // 
            // comboBoxExThreads
            // 
            this.comboBoxExThreads.FormattingEnabled = true;
            this.comboBoxExThreads.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxExThreads.Location = new System.Drawing.Point(313, 227);
            this.comboBoxExThreads.Name = "comboBoxExThreads";
            this.comboBoxExThreads.Size = new System.Drawing.Size(59, 21);
            this.comboBoxExThreads.TabIndex = 20;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 391);
            this.Controls.Add(this.comboBoxExThreads);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.checkExThreads);
            this.Controls.Add(this.CommandLine);
            this.Controls.Add(this.checkCPUCount);
            this.Controls.Add(this.checkNoSplash);
            this.Controls.Add(this.checkBoxWorldEmpty);
            this.Controls.Add(this.checkBoxIntro);
            this.Controls.Add(this.TEST);
            this.Controls.Add(this.Launchbutton);
            this.Controls.Add(this.Available);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.gobutton);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "ModLauncher";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button gobutton;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label Available;
        private System.Windows.Forms.Button Launchbutton;

        private System.Windows.Forms.Button TEST;
        private System.Windows.Forms.CheckBox checkBoxIntro;
        private System.Windows.Forms.CheckBox checkBoxWorldEmpty;
        private System.Windows.Forms.CheckBox checkNoSplash;
        private System.Windows.Forms.CheckBox checkCPUCount;
        private System.Windows.Forms.Label CommandLine;
        private System.Windows.Forms.CheckBox checkExThreads;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBoxExThreads;

     
    }
}
