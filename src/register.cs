using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MathTutorMobile
{
	/// <summary>
	/// The trial count is the "MyKey" string value under HKCU SOFTWARE\MathTutor, and entered codes
	/// go to "Code" in the same key.
	/// </summary>
	public class Register : System.Windows.Forms.Form
	{
		private MainMenu mainMenu1;
		private Label lblRegDes;
		private Label lblRegister;
		private TextBox txtBoxCode;
		private Button btnContinue;
		private Button btnEnter;
		private Button btnClose;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Typed text must match this exactly, case included, for registration to succeed.
		/// </summary>
		private string correctKey = "<registration-code>";
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItem4;

		public Register()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.lblRegDes = new System.Windows.Forms.Label();
			this.lblRegister = new System.Windows.Forms.Label();
			this.txtBoxCode = new System.Windows.Forms.TextBox();
			this.btnContinue = new System.Windows.Forms.Button();
			this.btnEnter = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem3);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.Text = "Menu";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Enter";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Continue Trial";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_1);
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Close Program";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// lblRegDes
			// 
			this.lblRegDes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblRegDes.Location = new System.Drawing.Point(4, 4);
			this.lblRegDes.Name = "lblRegDes";
			this.lblRegDes.Size = new System.Drawing.Size(223, 86);
			this.lblRegDes.Text = "MathTutorMobile is a shareware application.  You can use MathTutorMobile free 15 t" +
				"imes.   Once your trial period is over you will have to purchase a registration " +
				"code to continue using the program.";
			// 
			// lblRegister
			// 
			this.lblRegister.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblRegister.Location = new System.Drawing.Point(4, 90);
			this.lblRegister.Name = "lblRegister";
			this.lblRegister.Size = new System.Drawing.Size(233, 20);
			this.lblRegister.Text = "Enter Your Registration Code Below:";
			// 
			// txtBoxCode
			// 
			this.txtBoxCode.Location = new System.Drawing.Point(23, 123);
			this.txtBoxCode.Name = "txtBoxCode";
			this.txtBoxCode.Size = new System.Drawing.Size(188, 21);
            this.txtBoxCode.TabIndex = 0;
			// 
			// btnContinue
			// 
			this.btnContinue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnContinue.Location = new System.Drawing.Point(23, 176);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(91, 20);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "Continue Trial";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// btnEnter
			// 
			this.btnEnter.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnEnter.Location = new System.Drawing.Point(68, 150);
			this.btnEnter.Name = "btnEnter";
			this.btnEnter.Size = new System.Drawing.Size(104, 20);
            this.btnEnter.TabIndex = 1;
            this.btnEnter.Text = "Enter";
			this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(120, 176);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(91, 20);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close Program";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// Register
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnEnter);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.txtBoxCode);
			this.Controls.Add(this.lblRegister);
			this.Controls.Add(this.lblRegDes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "Register";
			this.Text = "Register";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Register_KeyDown);
			this.Load += new System.EventHandler(this.Register_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Same trial check as btnContinue_Click and menuItem3_Click_1, so keep the three in step.
		/// This form only reads the count and never raises it.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			string a = "0";  // a

			try
			{


				RegistryKey regkey2;
				// CreateSubKey opens the key when it exists and creates it otherwise, so one call
				// serves both reading and writing.
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Reads the key entry value
				a = (string)regkey2.GetValue("MyKey");
				regkey2.Close();

			}
			catch
			{


				// On any registry failure the count is stored as 16, one past the 15-use limit, so
				// later reads report the trial as expired.
				RegistryKey regkey2;
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Creates a key entry with a value
				regkey2.SetValue("MyKey", "16");
				regkey2.Close();

			}

			// convert to an int
			int number = Convert.ToInt32(a);

			// check if the number is over 15
			if (number > 15)
			{
				// tell the use they are over
				MessageBox.Show("Your trial period has expired, please enter a valid registration code.");
			}

			// check if the number is 15 or less
			if (number <= 15)
			{
				// A stored 12 leaves 3 uses; a stored 15 leaves 0 and still closes the form.
				int numberLeft = 15 - number;

				// convert to string
				string numberLeftString = numberLeft.ToString();

				//close the window
				MessageBox.Show("You have " + numberLeftString + " times left in your trial.  Continue with your evaluation!");

				Close();
			}
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{

		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Focus goes to the code box so typing lands there straight away.
		/// </summary>
		private void Register_Load(object sender, System.EventArgs e)
		{
			// set focus on the control
			txtBoxCode.Focus();
		}

		/// <summary>
		/// An expired count keeps the form open for a code; otherwise it reports the uses left and
		/// closes. Same logic as menuItem3_Click_1.
		/// </summary>
		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			string a = "0";  // a

			try
			{


				RegistryKey regkey2;
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Reads the key entry value
				a = (string)regkey2.GetValue("MyKey");
				regkey2.Close();

			}
			catch
			{


				RegistryKey regkey2;
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Creates a key entry with a value
				regkey2.SetValue("MyKey", "16");
				regkey2.Close();

			}

			// convert to an int
			int number = Convert.ToInt32(a);

			// check if the number is over 15
			if (number > 15)
			{
				// tell the use they are over
				MessageBox.Show("Your trial period has expired, please enter a valid registration code.");
			}

			// check if the number is 15 or less
			if (number <= 15)
			{
				int numberLeft = 15 - number;

				// convert to string
				string numberLeftString = numberLeft.ToString();

				//close the window
				MessageBox.Show("You have " + numberLeftString + " times left in your trial.  Continue with your evaluation!");

				Close();
			}
		}

		/// <summary>
		/// The typed code is saved before the comparison, so a non-matching entry is stored too.
		/// Same logic as menuItem2_Click_1 and the Return key handler.
		/// </summary>
		private void btnEnter_Click(object sender, System.EventArgs e)
		{
			// get the text that was entered
			string myCode = txtBoxCode.Text;

			RegistryKey regkey2;
			regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

			// Creates a key entry with a value
			regkey2.SetValue("Code", myCode);
			regkey2.Close();

			// check if they are equal
			if (myCode == correctKey)
			{
				MessageBox.Show("Thank you for registering!");

				// and close the window
				Close();
			}

			// check if they are not equal
			if (myCode != correctKey)
			{
				MessageBox.Show("Invalid Registration Code.  Please purchase a code from www.Pocketgear.com!");

				// and clear the text box
				txtBoxCode.Text = "";
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{				
				// Exit ends the whole application, not only this form.
				Application.Exit();
			}
			catch
			{
				MessageBox.Show("Would not close! Press Ctrl, Alt and Delete to access task manager and close the program");
			}

		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			try
			{				
				Application.Exit();
			}
			catch
			{
				MessageBox.Show("Would not close! Press Ctrl, Alt and Delete to access task manager and close the program");
			}
		}

		private void menuItem3_Click_1(object sender, System.EventArgs e)
		{
			string a = "0";  // a

			try
			{


				RegistryKey regkey2;
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Reads the key entry value
				a = (string)regkey2.GetValue("MyKey");
				regkey2.Close();

			}
			catch
			{


				RegistryKey regkey2;
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Creates a key entry with a value
				regkey2.SetValue("MyKey", "16");
				regkey2.Close();

			}

			// convert to an int
			int number = Convert.ToInt32(a);

			// check if the number is over 15
			if (number > 15)
			{
				// tell the use they are over
				MessageBox.Show("Your trial period has expired, please enter a valid registration code.");
			}

			// check if the number is 15 or less
			if (number <= 15)
			{
				int numberLeft = 15 - number;

				// convert to string
				string numberLeftString = numberLeft.ToString();

				//close the window
				MessageBox.Show("You have " + numberLeftString + " times left in your trial.  Continue with your evaluation!");

				Close();
			}
		}

		private void menuItem2_Click_1(object sender, System.EventArgs e)
		{
			// get the text that was entered
			string myCode = txtBoxCode.Text;

			RegistryKey regkey2;
			regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

			// Creates a key entry with a value
			regkey2.SetValue("Code", myCode);
			regkey2.Close();

			// check if they are equal
			if (myCode == correctKey)
			{
				MessageBox.Show("Thank you for registering!");

				// and close the window
				Close();
			}

			// check if they are not equal
			if (myCode != correctKey)
			{
				MessageBox.Show("Invalid Registration Code.  Please purchase a code from Pocketgear.com!");

				// and clear the text box
				txtBoxCode.Text = "";
			}
		}

		/// <summary>
		/// KeyPreview lets the form see Return before the text box does, so Return acts like the
		/// Enter button.
		/// </summary>
		private void Register_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// checked fot he action button
			if (e.KeyCode == Keys.Return)
			{
				// get the text that was entered
				string myCode = txtBoxCode.Text;

				RegistryKey regkey2;
				regkey2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

				// Creates a key entry with a value
				regkey2.SetValue("Code", myCode);
				regkey2.Close();

				// check if they are equal
				if (myCode == correctKey)
				{
					MessageBox.Show("Thank you for registering!");

					// and close the window
					Close();
				}

				// check if they are not equal
				if (myCode != correctKey)
				{
					MessageBox.Show("Invalid Registration Code.  Please purchase a registration code from PocketGear.com!");

					// and clear the text box
					txtBoxCode.Text = "";
				}
			}
		}

	}
}
