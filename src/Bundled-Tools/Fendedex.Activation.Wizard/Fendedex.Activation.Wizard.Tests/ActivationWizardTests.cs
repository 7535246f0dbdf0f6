using System;
using System.Windows.Forms;
using Fendedex.Common.Licensing;
using Xunit;

namespace Fendedex.Activation.Wizard.Tests
{
	/// <summary>
	/// Drives the wizard through its own controls, as a user would
	/// </summary>
	public class ActivationWizardTests : IClassFixture<ActivationServiceStandIn>, IDisposable
	{
		#region Member Variables

		/// <summary>
		/// xUnit builds a new instance for each test, so every test sends a new GUID, and finding
		/// it in the details proves this run's serial reached the service.
		/// </summary>
		private readonly string _serial = Guid.NewGuid().ToString();
		private readonly ActivationServiceStandIn _service;
		private readonly activationWizard _wizard;

		#endregion

		#region Constructor and Cleanup

		public ActivationWizardTests(ActivationServiceStandIn service)
		{
			this._service = service;
			this._wizard = new activationWizard();
			// The form is shown because a child control only reports Visible as true while its
			// parent form is visible, and the tests assert on those flags.
			this._wizard.Show();
		}

		public void Dispose()
		{
			this._wizard.Dispose();
		}

		#endregion

		#region Tests

		[Fact]
		public void StartShowsTheFunctionsThatAppConfigEnables()
		{
			Assert.Equal("Select Activation Function", this.Find<Label>("pageTitle").Text);
			Assert.True(this.Find<RadioButton>("function3").Enabled);
			Assert.True(this.Find<RadioButton>("function4").Enabled);
		}

		[Fact]
		public void StandardActivationShowsTheServicesRefusal()
		{
			string details = this.Activate("function1", this._service.Url);

			Assert.Contains("Activate refused", details);
			Assert.Contains(this._serial, details);
		}

		[Fact]
		public void MonthlyActivationSendsTheHardwareDetails()
		{
			this.Find<RadioButton>("function3").Checked = true;
			this.Next();
			// SerialiseAndEncrypt uses a fixed key and IV, so the same machine details always give
			// the same text, and the field can be compared exactly.
			Assert.Equal(HardwareIdentifier.SerialiseAndEncrypt(new HardwareIdentifier()), this.Find<TextBox>("hardwareDetails").Text);

			// Null, because the function page has already been passed.
			string details = this.Activate(null, this._service.Url);

			Assert.Contains("ActivateMonthly refused", details);
			Assert.Contains(this._serial, details);
		}

		[Fact]
		public void AdminActivationSendsTheDayPickedInTheCalendar()
		{
			// The 25th of the current month, a day every month has, so the calendar can show it.
			DateTime expiry = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 25);
			this.Find<RadioButton>("function4").Checked = true;
			this.Next();
			MonthCalendar calendar = this.Find<MonthCalendar>("monthCalendar");
			// Clicking the expiry text box opens the calendar.
			this.Click(this.Find<TextBox>("expiryDate"), System.Drawing.Point.Empty);
			Assert.True(calendar.Visible);

			// FindDay turns the date into a pixel of the calendar, and Click raises the mouse
			// events there.
			this.Click(calendar, this.FindDay(calendar, expiry));

			Assert.False(calendar.Visible);
			string details = this.Activate(null, this._service.Url);
			Assert.Contains("ActivateWithExpiryDate refused", details);
			Assert.Contains(this._serial, details);
			Assert.Contains("expiry date " + expiry.ToString("yyyy-MM-dd"), details);
		}

		[Fact]
		public void ActivationWithAnUnreachableServiceShowsTheException()
		{
			// FreePort returns a port that nothing listens on, so the request cannot connect and
			// the details show the exception.
			string details = this.Activate("function1", string.Format("http://localhost:{0}/ActivationService/service.asmx", ActivationServiceStandIn.FreePort()));

			Assert.Contains("System.Net.WebException", details);
		}

		[Fact]
		public void ExportWritesTheEncryptedHardwareDetailsAndCloses()
		{
			string file = System.IO.Path.GetTempFileName();
			// The temporary file is first filled with 2000 'x' characters, so the exact comparison
			// below proves that the export replaces the whole content.
			System.IO.File.WriteAllText(file, new string('x', 2000));
			this.Find<RadioButton>("function2").Checked = true;
			this.Next();
			Assert.Equal(@"C:\SysInfo.txt", this.Find<TextBox>("exportFile").Text);

			this.Find<TextBox>("exportFile").Text = file;
			this.Next();

			string text = System.IO.File.ReadAllText(file);
			Assert.Equal(HardwareIdentifier.SerialiseAndEncrypt(new HardwareIdentifier()), text);
			// The machine name must not appear in clear text in the exported file.
			Assert.DoesNotContain(Environment.MachineName, text);
			Assert.True(this._wizard.IsDisposed);
			System.IO.File.Delete(file);
		}

		[Fact]
		public void EmptyExportPathDisablesFinish()
		{
			this.Find<RadioButton>("function2").Checked = true;
			this.Next();

			this.Find<TextBox>("exportFile").Text = "";

			Assert.False(this.Find<Button>("nextAndFinish").Enabled);
		}

		[Fact]
		public void SerialNumberThatIsNotAGuidKeepsNextDisabled()
		{
			// Without choosing a function, Next goes from the first page to the serial page.
			this.Next();

			this.Find<TextBox>("serialNumber").Text = "06B1CEC5-09FB";

			Assert.True(this.Find<Label>("invalidLabel").Visible);
			Assert.True(this.Find<PictureBox>("errorIcon").Visible);
			Assert.False(this.Find<Button>("nextAndFinish").Enabled);

			this.Find<TextBox>("serialNumber").Text = this._serial;

			Assert.False(this.Find<Label>("invalidLabel").Visible);
			Assert.True(this.Find<Button>("nextAndFinish").Enabled);
		}

		[Fact]
		public void CustomLicenceFileNeedsAPathAndIsSent()
		{
			this.Next();
			this.Find<TextBox>("serialNumber").Text = this._serial;
			this.Next();
			this.Find<TextBox>("activationURL").Text = this._service.Url;
			this.Next();

			this.Find<RadioButton>("customLocation").Checked = true;
			Assert.False(this.Find<Button>("nextAndFinish").Enabled);
			this.Find<TextBox>("customFolderAndName").Text = "custom.lic";
			// The first Next leaves the licence location page, and the second one clicks Finish.
			this.Next();
			this.Next();

			// Item 0 is the "Contacting Activation Service..." step, and its details show where
			// the licence is saved.
			this.Find<ListView>("activationStatus").Items[0].Selected = true;
			Assert.Contains("Save Licence to: custom.lic", this.Find<TextBox>("message").Text);
		}

		[Fact]
		public void DefaultLicenceFileFromTheRegistryIsShownAndSent()
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "RTI.lic");
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Fendedex\RTI 2.0\");
			// The value is written before the wizard reaches the licence location page, so that
			// page can show it.
			key.SetValue("License File", file);
			key.Close();

			try
			{
				this.Activate("function1", this._service.Url);
			}
			finally
			{
				// The finally block removes the whole Fendedex key even when Activate throws, so
				// no other test sees the value.
				Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Fendedex");
			}

			Assert.Contains(file, this.Find<RadioButton>("defaultLocation").Text);
			this.Find<ListView>("activationStatus").Items[0].Selected = true;
			Assert.Contains("Save Licence to: " + file, this.Find<TextBox>("message").Text);
		}

		[Fact]
		public void BackReturnsToThePreviousPageAndCancelCloses()
		{
			this.Next();
			this.Find<Button>("back").PerformClick();
			Assert.Equal("Select Activation Function", this.Find<Label>("pageTitle").Text);

			this.Find<RadioButton>("function2").Checked = true;
			this.Next();
			this.Find<Button>("back").PerformClick();
			Assert.Equal("Select Activation Function", this.Find<Label>("pageTitle").Text);

			this.Find<Button>("cancel").PerformClick();
			Assert.True(this._wizard.IsDisposed);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Chooses the function (unless it is already on the serial page), then goes through
		/// the pages with the given activation URL to Finish, and clicks the last progress item
		/// </summary>
		/// <returns>The details of the last progress item</returns>
		private string Activate(string function, string activationUrl)
		{
			// Null means the wizard already shows the serial page, so no function is chosen.
			if (function != null)
			{
				this.Find<RadioButton>(function).Checked = true;
				this.Next();
			}
			this.Find<TextBox>("serialNumber").Text = this._serial;
			this.Next();
			this.Find<TextBox>("activationURL").Text = activationUrl;
			this.Next();
			// The first Next leaves the licence location page, and the button on the last page
			// must then read Finish.
			this.Next();
			Assert.Equal("Finish", this.Find<Button>("nextAndFinish").Text);
			this.Next();

			ListView status = this.Find<ListView>("activationStatus");
			Assert.Equal("Contacting Activation Service...", status.Items[0].Text);
			Assert.Equal("Activation Failed", status.Items[1].Text);
			// Selecting a progress item puts its details into the message box.
			status.Items[1].Selected = true;
			return this.Find<TextBox>("message").Text;
		}

		private void Next()
		{
			this.Find<Button>("nextAndFinish").PerformClick();
		}

		private T Find<T>(string name) where T : Control
		{
			// The search covers nested containers; a missing name throws on [0], and a control of
			// another type fails the cast.
			return (T)this._wizard.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// A click of the left mouse button at a point of the control
		/// </summary>
		private void Click(Control control, System.Drawing.Point point)
		{
			// The click is one press of the left button at the point, with no wheel movement.
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);

			foreach (string raise in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
			{
				// These methods are protected on Control, so they are reached by reflection, and
				// Invoke still runs the control's overrides, as a real click would.
				typeof(Control).GetMethod(raise, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
					.Invoke(control, new object[] { click });
			}
		}

		/// <summary>
		/// The point at which the calendar shows the day
		/// </summary>
		private System.Drawing.Point FindDay(MonthCalendar calendar, DateTime day)
		{
			// Every pixel is hit-tested, row by row, and the first one that shows the date is
			// returned.
			for (int y = 0; y < calendar.Height; y++)
			{
				for (int x = 0; x < calendar.Width; x++)
				{
					MonthCalendar.HitTestInfo hit = calendar.HitTest(x, y);

					// The day has no time part, so it equals the date that HitTest returns for the
					// cell.
					if (hit.HitArea == MonthCalendar.HitArea.Date && hit.Time == day)
					{
						return new System.Drawing.Point(x, y);
					}
				}
			}

			// This is reached when the month the calendar shows does not contain the day.
			throw new InvalidOperationException("The calendar does not show " + day.ToShortDateString());
		}

		#endregion
	}
}
