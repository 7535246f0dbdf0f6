using System;
using System.Windows.Forms;
using System.Drawing;

namespace Fendedex.Activation.Wizard
{
	/// <summary>
	/// Fendedex Licence Activation Wizard
	/// </summary>
	public  class activationWizard : System.Windows.Forms.Form
	{
        #region Controls
        private TabControl wizardPages;
		private TabPage wizardPage1;
		private TabPage wizardPage2;
		private Panel header;
		private TabPage wizardPage3;
		private TabPage wizardPage4;
        private Panel footer;
        private PictureBox headingIcon;
		private Button back;
		private Button nextAndFinish;
		private Button cancel;
		private Label pageSubText;
		private Label pageTitle;
		private TextBox serialNumber;
		private Label serialNumberLabel;
		private Label invalidLabel;
		private PictureBox errorIcon;
		private TextBox activationURL;
		private Button browse;
		private TextBox customFolderAndName;
		private RadioButton customLocation;
		private RadioButton defaultLocation;
		private ListView activationStatus;
		private ColumnHeader messageColumn;
		private ImageList smallIcons;
		private TextBox message;
		private PictureBox dividerTop;
		private PictureBox dividerBottom;
        private TabPage wizardPage0;
        private RadioButton function2;
        private RadioButton function1;
        private TabPage wizardPage5;
        private Label exportFileLabel;
        private Button exportFileBrowse;
        private TextBox exportFile;
        private Label activationURLLabel;
        private RadioButton function3;
        private RadioButton function4;
        private Label ExpiryDatelabel;
        private TextBox expiryDate;
        private Label HardwareDetailsLabel;
        private TextBox hardwareDetails;
        private Label Passcodelabel;
        private TextBox passcode;
        private System.Windows.Forms.MonthCalendar monthCalendar;
		private System.ComponentModel.IContainer components = null;

            #endregion


            #region Member Variables

        private bool _activated = false;
        private bool _firstTime = true;

        private bool _standardActivation = false;
        private bool _monthlyActivation = false;

        private bool _adminActivation = false;

        private string _defaultFolderAndName = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public activationWizard()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            if (System.Configuration.ConfigurationManager.AppSettings["MonthlyActivationFlag"].ToString().Equals("True"))
            {
                this.function3.Enabled = true;
            }
            else
            {
                this.function3.Enabled = false;
            }

            if (System.Configuration.ConfigurationManager.AppSettings["AdminActivationFlag"].ToString().Equals("True"))
            {
                this.function4.Enabled = true;
            }
            else
            {
                this.function4.Enabled = false;
            }
        }
		#endregion

		#region Cleanup

		/// <summary>
		/// Prepare for form unloading
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// This is the first event handler that runs when the form is
		/// displaying. This is used initialise wizard pages.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void activationWizard_Load(object sender, System.EventArgs e)
		{
            this.SelectPage(0);
		}

		
		/// <summary>
		/// The back button takes the user object to the previous
		/// wizard page.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void back_Click(object sender, System.EventArgs e)
		{
            if (this.function1.Checked)
            {
                this.SelectPage(wizardPages.SelectedIndex - 1);
            }
            else if (this.function3.Checked)
            {
                this.SelectPage(wizardPages.SelectedIndex - 1);
            }
            else if (this.function4.Checked)
            {
                this.SelectPage(wizardPages.SelectedIndex - 1);
            }
            else
            {
                this.SelectPage(0);
            }
		}

		/// <summary>
		/// The next button sends the user onto the next wizard
		/// page, however if a finish button is presented, the text
		/// on the button reads as 'Finish', this then triggers the next
		/// conditional statement to action the activation process.
		/// 
		/// NOTE: The user cannot cancel this process.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void nextAndFinish_Click(object sender, System.EventArgs e)
		{
            _firstTime = false;

            if (wizardPages.SelectedIndex == 0)
            {
                if (function1.Checked)
                {
                    this.SelectPage(wizardPages.SelectedIndex + 1);
                }
                else if (function3.Checked)
                {
                    this.SelectPage(wizardPages.SelectedIndex + 1);
                }
                else if (function4.Checked)
                {
                    this.SelectPage(wizardPages.SelectedIndex + 1);
                }
                else
                {
                    SelectPage(5);
                }
            }
            else if (wizardPages.SelectedIndex > 0 && wizardPages.SelectedIndex < 4)
            {
                this.SelectPage(wizardPages.SelectedIndex + 1);
            }
            else if(wizardPages.SelectedIndex == 4)
            {
                // Has the activation not completed yet?
                if (!_activated)
                {
                    if (_standardActivation)
                    {
                        this.RunActivation();
                    }
                    else if (_monthlyActivation)
                    {
                        this.RunMonthlyActivation();
                    }
                    else if (_adminActivation)
                    {
                        this.RunAdminActivation();
                    }
				}
				else
				{
					// Finish has been pressed at the end of the activation process
					this.Close();
				}
			}
            else if (wizardPages.SelectedIndex == 5)
            {
                this.ExportMachineInformation();
                this.Close();
            }
		}

		/// <summary>
		/// The cancel button closes the wizard.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// This button displays a file dialog box to choose the save location
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void browse_Click(object sender, System.EventArgs e)
		{
			using(System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog())
			{
				fileDialog.CheckFileExists = false;
				fileDialog.CheckPathExists = true;
				fileDialog.Title = "Select Save Location";

				if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				{
					this.customFolderAndName.Text = fileDialog.FileName;
				}
			}
		}

		/// <summary>
		/// Enables the browse button and custom location entry field
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void customLocation_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.customLocation.Checked)
			{
				this.customFolderAndName.Enabled = true;
				this.browse.Enabled = true;
                if (string.IsNullOrEmpty(this.customFolderAndName.Text))
                {
                    this.nextAndFinish.Enabled = false;
                }
                else
                {
                    this.nextAndFinish.Enabled = true;
                }					
			}
		}

		/// <summary>
		/// Enables the next button only when a custom location has been entered
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void customFolderAndName_TextChanged(object sender, System.EventArgs e)
		{
		    if (string.IsNullOrEmpty(this.customFolderAndName.Text))
            {
                this.nextAndFinish.Enabled = false;
            }
            else
            {
                this.nextAndFinish.Enabled = true;
            }					
		}

		/// <summary>
		/// Determines if the user wishes to store the access license
		/// using the default settings
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void defaultLocation_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.defaultLocation.Checked)
			{
				this.customFolderAndName.Enabled = false;
				this.browse.Enabled = false;
				this.nextAndFinish.Enabled = true;
			}
		}

		/// <summary>
		/// Shows the details of the selected progress item in the message box
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void activationStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.activationStatus.SelectedItems.Count > 0)
			{
				this.message.Text = activationStatus.SelectedItems[0].Tag.ToString();
			}		
		}

        /// <summary>
        /// Event used to determine the enabling of a finish button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void serialNumber_TextChanged(object sender, EventArgs e)
		{
            try
            {
                this.nextAndFinish.Enabled = false;

                if (!string.IsNullOrEmpty(this.serialNumber.Text))
                {
                    Guid serial = new Guid(this.serialNumber.Text);
                                                    
                    this.invalidLabel.Visible = false;
                    this.errorIcon.Visible = false;
                    this.nextAndFinish.Enabled = true;
                }
                else
                {
                    this.invalidLabel.Visible = true;
                    this.errorIcon.Visible = true;
                }
            }
            catch
            {
                this.invalidLabel.Visible = true;
                this.errorIcon.Visible = true;
            }			
		}
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Used to cycle through wizard pages
        /// </summary>
        /// <param name="page"></param>
        private void SelectPage(int page)
        {
            switch (page)
            {
                case 0:
                    this.SelectPage1();
                    break;

                case 1:
                    this.SelectPage2();
                    break;

                case 2:
                    this.SelectPage3();
                    break;

                case 3:
                    this.SelectPage4();
                    break;

                case 4:
                    this.SelectPage5();
                    break;

                case 5:
                    this.SelectPage6();
                    break;

            }

            this.wizardPages.SelectedIndex = page;
        }

        /// <summary>
        /// Set the screen layout for the first page
        /// </summary>
        private void SelectPage1()
        {
            this.back.Enabled = false;
            this.nextAndFinish.Enabled = true;
            this.cancel.Enabled = true;
            this.invalidLabel.Visible = false;
            this.errorIcon.Visible = false;
            this.nextAndFinish.Text = "Next >";
            this.pageTitle.Text = "Select Activation Function";
            this.pageSubText.Text = "Please select the activation function you would like to use";          
        }

        /// <summary>
        /// Set the screen layout for the second page
        /// </summary>
        private void SelectPage2()
        {
            this.back.Enabled = true;
            this.cancel.Enabled = true;
            this.invalidLabel.Visible = false;
            this.errorIcon.Visible = false;
            this._standardActivation = false;
            this._monthlyActivation = false;
            this._adminActivation = false;

            this.hardwareDetails.Visible = false;
            this.HardwareDetailsLabel.Visible = false;
            this.ExpiryDatelabel.Visible = false ;
            this.expiryDate.Visible = false;
            this.passcode.Visible = false;
            this.Passcodelabel.Visible = false;
            this.monthCalendar.Visible = false;  

            Fendedex.Common.Licensing.HardwareIdentifier hardwareIdentifier;
            string serialisedHardwareIdentifier;

            if (function1.Checked)
            {
                this._standardActivation = true;                
                this.nextAndFinish.Text = "Next >";
                this.pageTitle.Text = "Customer Identification";
                this.pageSubText.Text = "Please enter your Serial Number details";
                this.serialNumber.Text = System.Configuration.ConfigurationManager.AppSettings["DefaultSerialNumber"].ToString();
            }
            else if (function3.Checked)
            {
                this._monthlyActivation = true;

                this.hardwareDetails.Visible = true;
                this.HardwareDetailsLabel.Visible = true;

                this.nextAndFinish.Text = "Next >";
                this.pageTitle.Text = "Customer Identification";
                this.pageSubText.Text = "Please enter your Serial Number, Hardware details";
                this.serialNumber.Text = System.Configuration.ConfigurationManager.AppSettings["DefaultSerialNumber"].ToString();

                hardwareIdentifier = new Fendedex.Common.Licensing.HardwareIdentifier();
                serialisedHardwareIdentifier = Fendedex.Common.Licensing.HardwareIdentifier.SerialiseAndEncrypt(hardwareIdentifier);
                this.hardwareDetails.Text = serialisedHardwareIdentifier;
            }
            else if (function4.Checked)
            {
                this._adminActivation = true;

                this.hardwareDetails.Visible = true;
                this.HardwareDetailsLabel.Visible = true;
                this.ExpiryDatelabel.Visible = true;
                this.expiryDate.Visible = true;
                this.passcode.Visible = true;
                this.Passcodelabel.Visible = true;

                this.nextAndFinish.Text = "Next >";
                this.pageTitle.Text = "Customer Identification";
                this.pageSubText.Text = "Please enter your Serial Number, Hardware and Expiry details";
                this.serialNumber.Text = System.Configuration.ConfigurationManager.AppSettings["DefaultSerialNumber"].ToString();

                hardwareIdentifier = new Fendedex.Common.Licensing.HardwareIdentifier();
                serialisedHardwareIdentifier = Fendedex.Common.Licensing.HardwareIdentifier.SerialiseAndEncrypt(hardwareIdentifier);
                this.hardwareDetails.Text = serialisedHardwareIdentifier;
                this.expiryDate.Text = System.Convert.ToString(monthCalendar.SelectionRange.Start, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
            }

            if (_firstTime)
            {
                //First UI will be else don't allow next until serial number is valid
                this.nextAndFinish.Enabled = false;
            }
            else
            {
                this.serialNumber_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Set the screen layout for the third page
        /// </summary>
        private void SelectPage3()
        {
            this.back.Enabled = true;
            this.cancel.Enabled = true;
            this.activationURL.Text = System.Configuration.ConfigurationManager.AppSettings["ActivationAddress"].ToString();
            this.nextAndFinish.Text = "Next >";
            this.pageTitle.Text = "Licence Activation Connection Method";
            this.pageSubText.Text = "Please enter the activation URL or ServiceRouter URL";
        }

        /// <summary>
        /// Set the screen layout for the fourth page
        /// </summary>
        private void SelectPage4()
        {
            this.back.Enabled = true;
            this.cancel.Enabled = true;
		
            this.nextAndFinish.Text = "Next >";
            this.pageTitle.Text = "Licence File Storage";
            this.pageSubText.Text = "Please specifiy where you would like the licence to be stored once acquired";

            // See if there is a registry entry for defaultLocation, otherwise try the App.Config
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fendedex\RTI 2.0\");
			string registryLocation = rk == null ? null : (string)rk.GetValue("License File");

			if (registryLocation == null)
				registryLocation = System.Configuration.ConfigurationManager.AppSettings[@"DefaultSaveToLocation"].ToString();

			//cleanup location string
			registryLocation = registryLocation.Replace(@"\\", @"\");
			this._defaultFolderAndName = registryLocation;
			this.defaultLocation.Text = string.Format("Use the default folder and name ({0})", registryLocation);	
		
			this.defaultLocation_CheckedChanged(null, null);
        }

        /// <summary>
        /// Set the screen layout for the fifth page
        /// </summary>
        private void SelectPage5()
        {
            this.back.Enabled = true;
            this.nextAndFinish.Enabled = true;
            this.cancel.Enabled = true;
            this.nextAndFinish.Text = "Finish";
            pageTitle.Text = "Ready to Activate";
            pageSubText.Text = "Click the Finish button to initiate product activation";
        }

        /// <summary>
        /// Set the screen layout for the Output Computer Information page
        /// </summary>
        private void SelectPage6()
        {
            this.back.Enabled = true;
            this.nextAndFinish.Enabled = true;
            this.cancel.Enabled = true;
            this.nextAndFinish.Text = "Finish";
            pageTitle.Text = "Exporting Computer Information";
            pageSubText.Text = "Click the Finish button to export computer information to the specified file";
            this.exportFile_TextChanged(null, null);
        }

        /// <summary>
        /// Switches the Button Status
        /// </summary>
        /// <param name="enabled"></param>
        private void SwitchButtonStatus(bool enabled)
        {
            this.back.Enabled = enabled;
            this.nextAndFinish.Enabled = enabled;
            this.cancel.Enabled = enabled;
        }
        #endregion

        #region Business Related Methods

        private void ExportMachineInformation()
        {
            if (System.IO.File.Exists(this.exportFile.Text))
            {
                System.IO.File.Delete(this.exportFile.Text);
            }
           
            Fendedex.Common.Licensing.HardwareIdentifier identifier = new Fendedex.Common.Licensing.HardwareIdentifier();

            System.IO.FileInfo file = new System.IO.FileInfo(this.exportFile.Text);
            System.IO.FileStream stream = file.OpenWrite();
            System.IO.TextWriter writer = new System.IO.StreamWriter(stream);

            string serialisedHardwareIdentifier = Fendedex.Common.Licensing.HardwareIdentifier.SerialiseAndEncrypt(identifier);

            writer.Write(serialisedHardwareIdentifier);
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Runs the standard activation and reports its progress
        /// </summary>
        private void RunActivation()
		{
            ListViewItem item = null;
            ListViewGroup group = null;

            try
            {
                Guid serial = new Guid(this.serialNumber.Text);
                Uri activationUrl = new Uri(this.activationURL.Text);
                string licenceFileFolderAndName = this.defaultLocation.Checked ? this._defaultFolderAndName : this.customFolderAndName.Text;

                //Progress Grid
                activationStatus.Items.Clear();
                activationStatus.Refresh();

                //Progress Bottom Text Area
                message.Text = null;
                message.Refresh();

                this.SwitchButtonStatus(false);

                group = new ListViewGroup("Progress (Click on an item for more information)");
                activationStatus.Groups.Add(group);

                item = new System.Windows.Forms.ListViewItem("Contacting Activation Service...", 0);
                item.Group = group;
                item.Tag = string.Format("Serial Number: {0}\r\n\r\nActivation URL: {1}\r\n\r\nSave Licence to: {2}", this.serialNumber.Text, activationUrl.ToString(), licenceFileFolderAndName);
                this.activationStatus.Items.Add(item);
                this.activationStatus.Refresh();

                //Do the activation
                bool results = Fendedex.Common.Activation.Client.LicenseActivator.Activate(serial, activationUrl, licenceFileFolderAndName);

                if (results)
                {
                    item = new System.Windows.Forms.ListViewItem("Activation Completed", 2);
                    item.Group = group;
                    item.Tag = "";
                    this.activationStatus.Items.Add(item);
                    this._activated = true;
                }
                else
                {
                    item = new System.Windows.Forms.ListViewItem("Activation Failed", 1);
                    item.Group = group;
                    item.Tag = this.GetLastEventLogMessage();
                    this.activationStatus.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                item = new System.Windows.Forms.ListViewItem("Activation Failed", 1);
                item.Group = group;
                item.Tag = ex.ToString();
                this.activationStatus.Items.Add(item);
            }
            finally
            {
                this.SwitchButtonStatus(true);
            }
        }

        /// <summary>
        /// Runs the monthly activation and reports its progress
        /// </summary>
        private void RunMonthlyActivation()
        {
            ListViewItem item = null;
            ListViewGroup group = null;

            try
            {
                Guid serial = new Guid(this.serialNumber.Text);
                Uri activationUrl = new Uri(this.activationURL.Text);
                string hardwareIdentifierString = this.hardwareDetails.Text;                
                string licenceFileFolderAndName = this.defaultLocation.Checked ? this._defaultFolderAndName : this.customFolderAndName.Text;

                //Progress Grid
                this.activationStatus.Items.Clear();
                this.activationStatus.Refresh();

                //Progress Bottom Text Area
                this.message.Text = null;
                this.message.Refresh();

                this.SwitchButtonStatus(false);

                group = new ListViewGroup("Progress (Click on an item for more information)");
                activationStatus.Groups.Add(group);

                item = new System.Windows.Forms.ListViewItem("Contacting Activation Service...", 0);
                item.Group = group;
                item.Tag = string.Format("Serial Number: {0}\r\n\r\nActivation URL: {1}\r\n\r\nSave Licence to: {2}", serialNumber.Text, activationUrl.ToString(), licenceFileFolderAndName);
                activationStatus.Items.Add(item);
                activationStatus.Refresh();

                //Do the activation
                bool results = Fendedex.Common.Activation.Client.LicenseActivator.ActivateMonthly(serial, hardwareIdentifierString, activationUrl, licenceFileFolderAndName);

                if (results)
                {
                    item = new System.Windows.Forms.ListViewItem("Activation Completed", 2);
                    item.Group = group;
                    item.Tag = "";
                    this.activationStatus.Items.Add(item);
                    this._activated = true;
                }
                else
                {
                    item = new System.Windows.Forms.ListViewItem("Activation Failed", 1);
                    item.Group = group;
                    item.Tag = this.GetLastEventLogMessage();
                    this.activationStatus.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                item = new System.Windows.Forms.ListViewItem("Activation Failed", 1);
                item.Group = group;
                item.Tag = ex.ToString();
                this.activationStatus.Items.Add(item);
            }
            finally
            {
                this.SwitchButtonStatus(true);
            }
        }

        /// <summary>
        /// Runs the admin activation with an expiry date and reports its progress
        /// </summary>
        private void RunAdminActivation()
        {
            ListViewItem item = null;
            ListViewGroup group = null;

            try
            {
                Guid serial = new Guid(this.serialNumber.Text);
                Uri activationUrl = new Uri(this.activationURL.Text);
                string hardwareIdentifierString = this.hardwareDetails.Text;
                DateTime expiry = DateTime.Parse(this.expiryDate.Text,
                            System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                string passcode = this.passcode.Text;               
                string licenceFileFolderAndName = this.defaultLocation.Checked ? this._defaultFolderAndName : this.customFolderAndName.Text;
                

                //Progress Grid
                this.activationStatus.Items.Clear();
                this.activationStatus.Refresh();

                //Progress Bottom Text Area
                this.message.Text = null;
                this.message.Refresh();

                this.SwitchButtonStatus(false);

                group = new ListViewGroup("Progress (Click on an item for more information)");
                activationStatus.Groups.Add(group);

                item = new System.Windows.Forms.ListViewItem("Contacting Activation Service...", 0);
                item.Group = group;
                item.Tag = string.Format("Serial Number: {0}\r\n\r\nActivation URL: {1}\r\n\r\nSave Licence to: {2}", this.serialNumber.Text, activationUrl.ToString(), licenceFileFolderAndName);
                activationStatus.Items.Add(item);
                activationStatus.Refresh();

                //Do the activation
                bool results = Fendedex.Common.Activation.Client.LicenseActivator.ActivateWithExpiryDate(serial, hardwareIdentifierString, expiry, activationUrl, passcode, licenceFileFolderAndName);

                if (results)
                {
                    item = new System.Windows.Forms.ListViewItem("Activation Completed", 2);
                    item.Group = group;
                    item.Tag = "";
                    this.activationStatus.Items.Add(item);
                    this._activated = true;
                }
                else
                {
                    item = new System.Windows.Forms.ListViewItem("Activation Failed", 1);
                    item.Group = group;
                    item.Tag = this.GetLastEventLogMessage();
                    this.activationStatus.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                item = new System.Windows.Forms.ListViewItem("Activation Failed", 1);
                item.Group = group;
                item.Tag = ex.ToString();
                this.activationStatus.Items.Add(item);
            }
            finally
            {
                this.SwitchButtonStatus(true);
            }
        }

		/// <summary>
		/// Gets the last error message logged by the activation client
		/// </summary>
		/// <returns></returns>
		private string GetLastEventLogMessage()
		{
			using (System.Diagnostics.EventLog log = new System.Diagnostics.EventLog("Application"))
			{
				System.Diagnostics.EventLogEntry entry = null;
				
				for(int x = log.Entries.Count - 1; x >= 0; x--)
				{
					entry = log.Entries[x];

					if (entry.Source == "License Activation Client" && entry.EntryType == System.Diagnostics.EventLogEntryType.Error)
					{
						return entry.Message;
					}
				}
			
				return "";
			}
		}
        #endregion

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(activationWizard));
            this.wizardPages = new System.Windows.Forms.TabControl();
            this.wizardPage0 = new System.Windows.Forms.TabPage();
            this.function4 = new System.Windows.Forms.RadioButton();
            this.function3 = new System.Windows.Forms.RadioButton();
            this.function2 = new System.Windows.Forms.RadioButton();
            this.function1 = new System.Windows.Forms.RadioButton();
            this.wizardPage1 = new System.Windows.Forms.TabPage();
            this.Passcodelabel = new System.Windows.Forms.Label();
            this.passcode = new System.Windows.Forms.TextBox();
            this.ExpiryDatelabel = new System.Windows.Forms.Label();
            this.expiryDate = new System.Windows.Forms.TextBox();
            this.HardwareDetailsLabel = new System.Windows.Forms.Label();
            this.hardwareDetails = new System.Windows.Forms.TextBox();
            this.invalidLabel = new System.Windows.Forms.Label();
            this.errorIcon = new System.Windows.Forms.PictureBox();
            this.serialNumber = new System.Windows.Forms.TextBox();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.wizardPage2 = new System.Windows.Forms.TabPage();
            this.activationURLLabel = new System.Windows.Forms.Label();
            this.activationURL = new System.Windows.Forms.TextBox();
            this.wizardPage3 = new System.Windows.Forms.TabPage();
            this.browse = new System.Windows.Forms.Button();
            this.customFolderAndName = new System.Windows.Forms.TextBox();
            this.customLocation = new System.Windows.Forms.RadioButton();
            this.defaultLocation = new System.Windows.Forms.RadioButton();
            this.wizardPage4 = new System.Windows.Forms.TabPage();
            this.message = new System.Windows.Forms.TextBox();
            this.activationStatus = new System.Windows.Forms.ListView();
            this.messageColumn = new System.Windows.Forms.ColumnHeader();
            this.smallIcons = new System.Windows.Forms.ImageList(this.components);
            this.wizardPage5 = new System.Windows.Forms.TabPage();
            this.exportFileLabel = new System.Windows.Forms.Label();
            this.exportFileBrowse = new System.Windows.Forms.Button();
            this.exportFile = new System.Windows.Forms.TextBox();
            this.header = new System.Windows.Forms.Panel();
            this.dividerTop = new System.Windows.Forms.PictureBox();
            this.pageSubText = new System.Windows.Forms.Label();
            this.pageTitle = new System.Windows.Forms.Label();
            this.headingIcon = new System.Windows.Forms.PictureBox();
            this.footer = new System.Windows.Forms.Panel();
            this.dividerBottom = new System.Windows.Forms.PictureBox();
            this.back = new System.Windows.Forms.Button();
            this.nextAndFinish = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.wizardPages.SuspendLayout();
            this.wizardPage0.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.wizardPage5.SuspendLayout();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dividerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).BeginInit();
            this.footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dividerBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardPages
            // 
            this.wizardPages.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.wizardPages.Controls.Add(this.wizardPage0);
            this.wizardPages.Controls.Add(this.wizardPage1);
            this.wizardPages.Controls.Add(this.wizardPage2);
            this.wizardPages.Controls.Add(this.wizardPage3);
            this.wizardPages.Controls.Add(this.wizardPage4);
            this.wizardPages.Controls.Add(this.wizardPage5);
            this.wizardPages.Location = new System.Drawing.Point(0, 39);
            this.wizardPages.Name = "wizardPages";
            this.wizardPages.SelectedIndex = 0;
            this.wizardPages.Size = new System.Drawing.Size(554, 263);
            this.wizardPages.TabIndex = 0;
            // 
            // wizardPage0
            // 
            this.wizardPage0.Controls.Add(this.function4);
            this.wizardPage0.Controls.Add(this.function3);
            this.wizardPage0.Controls.Add(this.function2);
            this.wizardPage0.Controls.Add(this.function1);
            this.wizardPage0.Location = new System.Drawing.Point(4, 25);
            this.wizardPage0.Name = "wizardPage0";
            this.wizardPage0.Size = new System.Drawing.Size(546, 234);
            this.wizardPage0.TabIndex = 4;
            this.wizardPage0.UseVisualStyleBackColor = true;
            // 
            // function4
            // 
            this.function4.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function4.Location = new System.Drawing.Point(53, 111);
            this.function4.Name = "function4";
            this.function4.Size = new System.Drawing.Size(382, 34);
            this.function4.TabIndex = 5;
            this.function4.Text = "Admin Activations: Activate a Fendedex product via the internet or through a de" +
                "dicated service router";
            this.function4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function4.UseVisualStyleBackColor = true;
            // 
            // function3
            // 
            this.function3.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function3.Location = new System.Drawing.Point(53, 71);
            this.function3.Name = "function3";
            this.function3.Size = new System.Drawing.Size(382, 34);
            this.function3.TabIndex = 4;
            this.function3.Text = "Monthy Activations: Activate a Fendedex product via the internet or through a " +
                "dedicated service router passing encrpted hardware details";
            this.function3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function3.UseVisualStyleBackColor = true;
            // 
            // function2
            // 
            this.function2.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function2.Location = new System.Drawing.Point(53, 151);
            this.function2.Name = "function2";
            this.function2.Size = new System.Drawing.Size(382, 35);
            this.function2.TabIndex = 3;
            this.function2.Text = "Export the information about this computer that is required by Fendedex in or" +
                "der to grant a licence";
            this.function2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function2.UseVisualStyleBackColor = true;
            // 
            // function1
            // 
            this.function1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function1.Checked = true;
            this.function1.Location = new System.Drawing.Point(53, 31);
            this.function1.Name = "function1";
            this.function1.Size = new System.Drawing.Size(382, 34);
            this.function1.TabIndex = 2;
            this.function1.TabStop = true;
            this.function1.Text = "Standard Activations: Activate a Fendedex product via the internet or through " +
                "a dedicated service router";
            this.function1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.function1.UseVisualStyleBackColor = true;
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.monthCalendar);
            this.wizardPage1.Controls.Add(this.Passcodelabel);
            this.wizardPage1.Controls.Add(this.passcode);
            this.wizardPage1.Controls.Add(this.ExpiryDatelabel);
            this.wizardPage1.Controls.Add(this.expiryDate);
            this.wizardPage1.Controls.Add(this.HardwareDetailsLabel);
            this.wizardPage1.Controls.Add(this.hardwareDetails);
            this.wizardPage1.Controls.Add(this.invalidLabel);
            this.wizardPage1.Controls.Add(this.errorIcon);
            this.wizardPage1.Controls.Add(this.serialNumber);
            this.wizardPage1.Controls.Add(this.serialNumberLabel);
            this.wizardPage1.Location = new System.Drawing.Point(4, 25);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Padding = new System.Windows.Forms.Padding(3);
            this.wizardPage1.Size = new System.Drawing.Size(546, 234);
            this.wizardPage1.TabIndex = 0;
            this.wizardPage1.UseVisualStyleBackColor = true;
            // 
            // Passcodelabel
            // 
            this.Passcodelabel.AutoSize = true;
            this.Passcodelabel.Location = new System.Drawing.Point(419, 190);
            this.Passcodelabel.Name = "Passcodelabel";
            this.Passcodelabel.Size = new System.Drawing.Size(61, 13);
            this.Passcodelabel.TabIndex = 9;
            this.Passcodelabel.Text = "Passcode:";
            // 
            // passcode
            // 
            this.passcode.Location = new System.Drawing.Point(422, 206);
            this.passcode.Name = "passcode";
            this.passcode.Size = new System.Drawing.Size(64, 20);
            this.passcode.TabIndex = 8;
            this.passcode.Text = "";
            // 
            // ExpiryDatelabel
            // 
            this.ExpiryDatelabel.AutoSize = true;
            this.ExpiryDatelabel.Location = new System.Drawing.Point(45, 190);
            this.ExpiryDatelabel.Name = "ExpiryDatelabel";
            this.ExpiryDatelabel.Size = new System.Drawing.Size(64, 13);
            this.ExpiryDatelabel.TabIndex = 7;
            this.ExpiryDatelabel.Text = "Expiry Date:";
            // 
            // expiryDate
            // 
            this.expiryDate.Location = new System.Drawing.Point(48, 206);
            this.expiryDate.Name = "expiryDate";
            this.expiryDate.Size = new System.Drawing.Size(116, 20);
            this.expiryDate.TabIndex = 6;
            this.expiryDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.expiryDate_MouseClick);
            // 
            // HardwareDetailsLabel
            // 
            this.HardwareDetailsLabel.AutoSize = true;
            this.HardwareDetailsLabel.Location = new System.Drawing.Point(45, 115);
            this.HardwareDetailsLabel.Name = "HardwareDetailsLabel";
            this.HardwareDetailsLabel.Size = new System.Drawing.Size(91, 13);
            this.HardwareDetailsLabel.TabIndex = 5;
            this.HardwareDetailsLabel.Text = "Hardware Details:";
            // 
            // hardwareDetails
            // 
            this.hardwareDetails.Location = new System.Drawing.Point(48, 131);
            this.hardwareDetails.Name = "hardwareDetails";
            this.hardwareDetails.Size = new System.Drawing.Size(438, 20);
            this.hardwareDetails.TabIndex = 4;
            // 
            // invalidLabel
            // 
            this.invalidLabel.Location = new System.Drawing.Point(70, 74);
            this.invalidLabel.Name = "invalidLabel";
            this.invalidLabel.Size = new System.Drawing.Size(416, 33);
            this.invalidLabel.TabIndex = 3;
            this.invalidLabel.Text = "This is not a valid serial number. A valid number should be similar in form to:" +
                "\r\n    06B1CEC5-09FB-487C-9472-750DE0A6198D";
            // 
            // errorIcon
            // 
            this.errorIcon.Image = ((System.Drawing.Image)(resources.GetObject("errorIcon.Image")));
            this.errorIcon.Location = new System.Drawing.Point(48, 70);
            this.errorIcon.Name = "errorIcon";
            this.errorIcon.Size = new System.Drawing.Size(21, 22);
            this.errorIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.errorIcon.TabIndex = 2;
            this.errorIcon.TabStop = false;
            // 
            // serialNumber
            // 
            this.serialNumber.Location = new System.Drawing.Point(48, 47);
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.Size = new System.Drawing.Size(438, 20);
            this.serialNumber.TabIndex = 1;
            this.serialNumber.TextChanged += new System.EventHandler(this.serialNumber_TextChanged);
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new System.Drawing.Point(45, 31);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(76, 13);
            this.serialNumberLabel.TabIndex = 0;
            this.serialNumberLabel.Text = "Serial Number:";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.activationURLLabel);
            this.wizardPage2.Controls.Add(this.activationURL);
            this.wizardPage2.Location = new System.Drawing.Point(4, 25);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Padding = new System.Windows.Forms.Padding(3);
            this.wizardPage2.Size = new System.Drawing.Size(546, 234);
            this.wizardPage2.TabIndex = 1;
            this.wizardPage2.UseVisualStyleBackColor = true;
            // 
            // activationURLLabel
            // 
            this.activationURLLabel.AutoSize = true;
            this.activationURLLabel.Location = new System.Drawing.Point(69, 66);
            this.activationURLLabel.Name = "activationURLLabel";
            this.activationURLLabel.Size = new System.Drawing.Size(79, 13);
            this.activationURLLabel.TabIndex = 3;
            this.activationURLLabel.Text = "Activation URL";
            // 
            // activationURL
            // 
            this.activationURL.Location = new System.Drawing.Point(72, 82);
            this.activationURL.Name = "activationURL";
            this.activationURL.Size = new System.Drawing.Size(349, 20);
            this.activationURL.TabIndex = 2;
            this.activationURL.Text = "http://localhost:4594/ActivationService/service.asmx";
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.browse);
            this.wizardPage3.Controls.Add(this.customFolderAndName);
            this.wizardPage3.Controls.Add(this.customLocation);
            this.wizardPage3.Controls.Add(this.defaultLocation);
            this.wizardPage3.Location = new System.Drawing.Point(4, 25);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Padding = new System.Windows.Forms.Padding(3);
            this.wizardPage3.Size = new System.Drawing.Size(546, 234);
            this.wizardPage3.TabIndex = 2;
            this.wizardPage3.UseVisualStyleBackColor = true;
            // 
            // browse
            // 
            this.browse.Location = new System.Drawing.Point(426, 81);
            this.browse.Name = "browse";
            this.browse.Size = new System.Drawing.Size(75, 23);
            this.browse.TabIndex = 6;
            this.browse.Text = "Browse...";
            this.browse.UseVisualStyleBackColor = true;
            this.browse.Click += new System.EventHandler(this.browse_Click);
            // 
            // customFolderAndName
            // 
            this.customFolderAndName.Location = new System.Drawing.Point(72, 82);
            this.customFolderAndName.Name = "customFolderAndName";
            this.customFolderAndName.Size = new System.Drawing.Size(349, 20);
            this.customFolderAndName.TabIndex = 5;
            this.customFolderAndName.TextChanged += new System.EventHandler(this.customFolderAndName_TextChanged);
            // 
            // customLocation
            // 
            this.customLocation.AutoSize = true;
            this.customLocation.Location = new System.Drawing.Point(53, 59);
            this.customLocation.Name = "customLocation";
            this.customLocation.Size = new System.Drawing.Size(182, 17);
            this.customLocation.TabIndex = 4;
            this.customLocation.Text = "Use this custom folder and name:";
            this.customLocation.UseVisualStyleBackColor = true;
            this.customLocation.CheckedChanged += new System.EventHandler(this.customLocation_CheckedChanged);
            // 
            // defaultLocation
            // 
            this.defaultLocation.AutoSize = true;
            this.defaultLocation.Checked = true;
            this.defaultLocation.Location = new System.Drawing.Point(53, 31);
            this.defaultLocation.Name = "defaultLocation";
            this.defaultLocation.Size = new System.Drawing.Size(399, 17);
            this.defaultLocation.TabIndex = 3;
            this.defaultLocation.TabStop = true;
            this.defaultLocation.Text = "Use the default folder and name (C:\\Program Files\\Fendedex\\RTI 2.0\\RTI.lic)";
            this.defaultLocation.UseVisualStyleBackColor = true;
            this.defaultLocation.CheckedChanged += new System.EventHandler(this.defaultLocation_CheckedChanged);
            // 
            // wizardPage4
            // 
            this.wizardPage4.Controls.Add(this.message);
            this.wizardPage4.Controls.Add(this.activationStatus);
            this.wizardPage4.Location = new System.Drawing.Point(4, 25);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Padding = new System.Windows.Forms.Padding(3);
            this.wizardPage4.Size = new System.Drawing.Size(546, 234);
            this.wizardPage4.TabIndex = 3;
            this.wizardPage4.UseVisualStyleBackColor = true;
            // 
            // message
            // 
            this.message.AcceptsReturn = true;
            this.message.AcceptsTab = true;
            this.message.Location = new System.Drawing.Point(11, 126);
            this.message.Multiline = true;
            this.message.Name = "message";
            this.message.ReadOnly = true;
            this.message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.message.Size = new System.Drawing.Size(527, 105);
            this.message.TabIndex = 1;
            // 
            // activationStatus
            // 
            this.activationStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.messageColumn});
            this.activationStatus.FullRowSelect = true;
            this.activationStatus.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.activationStatus.HideSelection = false;
            this.activationStatus.Location = new System.Drawing.Point(11, 6);
            this.activationStatus.MultiSelect = false;
            this.activationStatus.Name = "activationStatus";
            this.activationStatus.Size = new System.Drawing.Size(527, 114);
            this.activationStatus.SmallImageList = this.smallIcons;
            this.activationStatus.TabIndex = 0;
            this.activationStatus.UseCompatibleStateImageBehavior = false;
            this.activationStatus.View = System.Windows.Forms.View.Details;
            this.activationStatus.SelectedIndexChanged += new System.EventHandler(this.activationStatus_SelectedIndexChanged);
            // 
            // messageColumn
            // 
            this.messageColumn.Text = "Progress";
            this.messageColumn.Width = 230;
            // 
            // smallIcons
            // 
            this.smallIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallIcons.ImageStream")));
            this.smallIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.smallIcons.Images.SetKeyName(0, "information.png");
            this.smallIcons.Images.SetKeyName(1, "error.png");
            this.smallIcons.Images.SetKeyName(2, "check.png");
            // 
            // wizardPage5
            // 
            this.wizardPage5.Controls.Add(this.exportFileLabel);
            this.wizardPage5.Controls.Add(this.exportFileBrowse);
            this.wizardPage5.Controls.Add(this.exportFile);
            this.wizardPage5.Location = new System.Drawing.Point(4, 25);
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.Size = new System.Drawing.Size(546, 234);
            this.wizardPage5.TabIndex = 5;
            this.wizardPage5.UseVisualStyleBackColor = true;
            // 
            // exportFileLabel
            // 
            this.exportFileLabel.AutoSize = true;
            this.exportFileLabel.Location = new System.Drawing.Point(45, 31);
            this.exportFileLabel.Name = "exportFileLabel";
            this.exportFileLabel.Size = new System.Drawing.Size(68, 13);
            this.exportFileLabel.TabIndex = 9;
            this.exportFileLabel.Text = "Export to file:";
            // 
            // exportFileBrowse
            // 
            this.exportFileBrowse.Location = new System.Drawing.Point(437, 45);
            this.exportFileBrowse.Name = "exportFileBrowse";
            this.exportFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.exportFileBrowse.TabIndex = 8;
            this.exportFileBrowse.Text = "Browse...";
            this.exportFileBrowse.UseVisualStyleBackColor = true;
            this.exportFileBrowse.Click += new System.EventHandler(this.exportFileBrowse_Click);
            // 
            // exportFile
            // 
            this.exportFile.Location = new System.Drawing.Point(48, 47);
            this.exportFile.Name = "exportFile";
            this.exportFile.Size = new System.Drawing.Size(386, 20);
            this.exportFile.TabIndex = 7;
            this.exportFile.Text = "C:\\SysInfo.txt";
            this.exportFile.TextChanged += new System.EventHandler(this.exportFile_TextChanged);
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Controls.Add(this.dividerTop);
            this.header.Controls.Add(this.pageSubText);
            this.header.Controls.Add(this.pageTitle);
            this.header.Controls.Add(this.headingIcon);
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(554, 58);
            this.header.TabIndex = 1;
            // 
            // dividerTop
            // 
            this.dividerTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dividerTop.Image = ((System.Drawing.Image)(resources.GetObject("dividerTop.Image")));
            this.dividerTop.Location = new System.Drawing.Point(0, 56);
            this.dividerTop.Margin = new System.Windows.Forms.Padding(0);
            this.dividerTop.Name = "dividerTop";
            this.dividerTop.Size = new System.Drawing.Size(554, 2);
            this.dividerTop.TabIndex = 3;
            this.dividerTop.TabStop = false;
            // 
            // pageSubText
            // 
            this.pageSubText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageSubText.Location = new System.Drawing.Point(27, 29);
            this.pageSubText.Name = "pageSubText";
            this.pageSubText.Size = new System.Drawing.Size(400, 13);
            this.pageSubText.TabIndex = 2;
            this.pageSubText.Text = "Page Sub Text";
            // 
            // pageTitle
            // 
            this.pageTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageTitle.Location = new System.Drawing.Point(12, 9);
            this.pageTitle.Name = "pageTitle";
            this.pageTitle.Size = new System.Drawing.Size(300, 13);
            this.pageTitle.TabIndex = 1;
            this.pageTitle.Text = "Page Title";
            // 
            // headingIcon
            // 
            this.headingIcon.Image = ((System.Drawing.Image)(resources.GetObject("headingIcon.Image")));
            this.headingIcon.Location = new System.Drawing.Point(496, 8);
            this.headingIcon.Name = "headingIcon";
            this.headingIcon.Size = new System.Drawing.Size(53, 45);
            this.headingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.headingIcon.TabIndex = 0;
            this.headingIcon.TabStop = false;
            // 
            // footer
            // 
            this.footer.BackColor = System.Drawing.SystemColors.Control;
            this.footer.Controls.Add(this.dividerBottom);
            this.footer.Controls.Add(this.back);
            this.footer.Controls.Add(this.nextAndFinish);
            this.footer.Controls.Add(this.cancel);
            this.footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footer.Location = new System.Drawing.Point(0, 314);
            this.footer.Name = "footer";
            this.footer.Size = new System.Drawing.Size(554, 42);
            this.footer.TabIndex = 2;
            // 
            // dividerBottom
            // 
            this.dividerBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.dividerBottom.Image = ((System.Drawing.Image)(resources.GetObject("dividerBottom.Image")));
            this.dividerBottom.InitialImage = null;
            this.dividerBottom.Location = new System.Drawing.Point(0, 0);
            this.dividerBottom.Margin = new System.Windows.Forms.Padding(0);
            this.dividerBottom.Name = "dividerBottom";
            this.dividerBottom.Size = new System.Drawing.Size(554, 2);
            this.dividerBottom.TabIndex = 3;
            this.dividerBottom.TabStop = false;
            // 
            // back
            // 
            this.back.Location = new System.Drawing.Point(312, 10);
            this.back.Name = "back";
            this.back.Size = new System.Drawing.Size(75, 23);
            this.back.TabIndex = 2;
            this.back.Text = "< Back";
            this.back.UseVisualStyleBackColor = true;
            this.back.Click += new System.EventHandler(this.back_Click);
            // 
            // nextAndFinish
            // 
            this.nextAndFinish.Location = new System.Drawing.Point(386, 10);
            this.nextAndFinish.Name = "nextAndFinish";
            this.nextAndFinish.Size = new System.Drawing.Size(75, 23);
            this.nextAndFinish.TabIndex = 1;
            this.nextAndFinish.Text = "Next >";
            this.nextAndFinish.UseVisualStyleBackColor = true;
            this.nextAndFinish.Click += new System.EventHandler(this.nextAndFinish_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(467, 10);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 0;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // monthCalendar
            // 
            this.monthCalendar.Location = new System.Drawing.Point(169, 75);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 10;
            this.monthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateSelected);
            // 
            // activationWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 356);
            this.Controls.Add(this.footer);
            this.Controls.Add(this.header);
            this.Controls.Add(this.wizardPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "activationWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fendedex Product Activation";
            this.Load += new System.EventHandler(this.activationWizard_Load);
            this.wizardPages.ResumeLayout(false);
            this.wizardPage0.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.wizardPage5.ResumeLayout(false);
            this.wizardPage5.PerformLayout();
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dividerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).EndInit();
            this.footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dividerBottom)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Picture event handler methods

        /// <summary>
        /// Event to show calendar when the expiry date field is clicked.
        /// </summary>
        /// <param name="sender">Date field</param>
        /// <param name="e">Args for mouseclick</param>
        private void expiryDate_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            monthCalendar.Visible = true;
        }

        #endregion

        #region Calendar event handler methods
                       
        /// <summary>
        /// Copies the selected date into the expiry date field and hides the calendar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthCalendar_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            expiryDate.Text = System.Convert.ToString(monthCalendar.SelectionRange.Start, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
            monthCalendar.Hide();
        }

        #endregion

        private void exportFileBrowse_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                fileDialog.CheckFileExists = false;
                fileDialog.CheckPathExists = true;
                fileDialog.Title = "Select Save Location";

                if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    this.exportFile.Text = fileDialog.FileName;
                }
            }
        }

        private void exportFile_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.exportFile.Text))
            {
                this.nextAndFinish.Enabled = false;
            }
            else
            {
                this.nextAndFinish.Enabled = true;
            }
        }
	}
}
