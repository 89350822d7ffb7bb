/*
 * Drives the option dialog that the reader's ShowOption opens. ShowOptionAndPress hooks
 * Application.Idle before the call. Once the Option form is visible, the handler records the
 * values the form shows, fills in new ones and clicks a button found by its control name. The
 * tests expect ShowOption to return only after that click, so the recorded values are set by the
 * time it returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReaderMediaBrowser.Tests
{
	/// <summary>
	/// The option dialog, opened by the reader's ShowOption under Xvfb.
	/// </summary>
	public partial class MediaBrowserTests
	{
		/// <summary>
		/// Opens the option dialog of the reader, gives the values that it shows, and fills and presses one of its buttons.
		/// </summary>
		private static string[] ShowOptionAndPress(MediaBrowser reader, string pathImagesByName, string traceLevel, string button)
		{
			string[] shown = null;
			// The handler is declared before it is assigned, so the lambda can unhook itself by
			// name.
			EventHandler idle = null;
			idle = (sender, e) =>
			{
				Form option = Application.OpenForms.OfType<Option>().FirstOrDefault();
				// Idle fires many times. The handler waits until the form is visible and removes
				// itself before pressing, so the button is clicked only once.
				if (option != null && option.Visible)
				{
					Application.Idle -= idle;
					// The controls are found by the Name values set in Option.InitializeComponent.
					// Find with true also searches nested controls.
					TextBox textBox = (TextBox)option.Controls.Find("textBoxPathImagesByName", true).Single();
					ComboBox comboBox = (ComboBox)option.Controls.Find("comboBoxTraceLevel", true).Single();
					// The shown values are captured before they are overwritten, so they reflect
					// what the constructor loaded from the configuration.
					shown = new[] { textBox.Text, (string)comboBox.SelectedItem };
					textBox.Text = pathImagesByName;
					comboBox.SelectedItem = traceLevel;
					((Button)option.Controls.Find(button, true).Single()).PerformClick();
				}
			};
			Application.Idle += idle;
			reader.ShowOption();
			return shown;
		}

		[Fact]
		public void Ok_SavesBothSettings_AndTheReaderUsesTheNewFolder()
		{
			string picture = this.Write("ibn/People/Tom Hanks/folder.jpg");
			this.Write("Big/mymovies.xml", "<Title><LocalTitle>Big</LocalTitle><Persons><Person><Name>Tom Hanks</Name><Type>Actor</Type></Person></Persons></Title>");
			var reader = Reader("/old/ibn");

			// The dialog first shows the saved /old/ibn and Error. After OK, the same reader,
			// built before the change, finds the actor picture under the new folder.
			Assert.Equal(new[] { "/old/ibn", "Error" }, ShowOptionAndPress(reader, Path.Combine(this.root, "ibn"), "Information", "buttonOk"));

			var configuration = ConfigurationManager.Deserialize();
			Assert.Equal(Path.Combine(this.root, "ibn"), configuration.PathImagesByName);
			Assert.Equal("Information", configuration.TraceLevel);
			Assert.Equal(picture, reader.ReadMovie(Path.Combine(this.root, "Big")).CastMembers.Single().Picture.LocalPath);
		}

		[Fact]
		public void Cancel_SavesNothing()
		{
			var reader = Reader("/old/ibn");
			string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddInConfiguration", "ReaderMediaBrowser.config");
			// Cancel has no Click handler and only sets DialogResult, so comparing the file text
			// before and after is enough to show that nothing was saved.
			string before = File.ReadAllText(config);

			ShowOptionAndPress(reader, Path.Combine(this.root, "ibn"), "Off", "buttonCancel");

			Assert.Equal(before, File.ReadAllText(config));
		}
	}
}
