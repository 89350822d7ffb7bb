using System;
using System.Drawing;
using System.Windows.Forms;
using MetaVideoEditorEvolved.Helper;

namespace ReaderMediaBrowser
{
	/// <summary>
	/// The option window of the MediaBrowser Reader.
	/// </summary>
	public class Option : Form
	{
		#region Attributes
		/// <summary>
		/// The configuration addin.
		/// </summary>
		private ConfigurationAddIn configurationAddIn;

		/// <summary>
		/// The text box of the path images by name.
		/// </summary>
		private TextBox textBoxPathImagesByName;

		/// <summary>
		/// The drop-down list of the trace level.
		/// </summary>
		private ComboBox comboBoxTraceLevel;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ReaderMediaBrowser.Option"/> class.
		/// </summary>
		/// <param name="configurationAddIn">Configuration add in.</param>
		public Option(ConfigurationAddIn configurationAddIn)
		{
			this.configurationAddIn = configurationAddIn;
			// The controls exist only after this call, so the two lines below must follow it.
			this.InitializeComponent();
			this.textBoxPathImagesByName.Text = this.configurationAddIn.PathImagesByName;
			// The list holds only the TracerLevel names, so a stored level shows as selected only
			// when it matches one of them exactly.
			this.comboBoxTraceLevel.SelectedItem = this.configurationAddIn.TraceLevel;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Creates the controls of the window.
		/// </summary>
		private void InitializeComponent()
		{
			Label labelPathImagesByName = new Label { Text = "ImagesByName folder", Location = new Point(12, 15), AutoSize = true };
			this.textBoxPathImagesByName = new TextBox { Name = "textBoxPathImagesByName", Location = new Point(150, 12), Width = 310 };
			Label labelTraceLevel = new Label { Text = "Trace level", Location = new Point(12, 45), AutoSize = true };
			this.comboBoxTraceLevel = new ComboBox { Name = "comboBoxTraceLevel", Location = new Point(150, 42), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
			this.comboBoxTraceLevel.Items.AddRange(Enum.GetNames(typeof(TracerLevel)));
			Button buttonOk = new Button { Name = "buttonOk", Text = "OK", Location = new Point(304, 80), DialogResult = DialogResult.OK };
			buttonOk.Click += this.ButtonOk_Click;
			Button buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Location = new Point(385, 80), DialogResult = DialogResult.Cancel };

			this.Text = "MediaBrowser Reader options";
			this.ClientSize = new Size(472, 115);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.AcceptButton = buttonOk;
			this.CancelButton = buttonCancel;
			this.Controls.AddRange(new Control[] { labelPathImagesByName, this.textBoxPathImagesByName, labelTraceLevel, this.comboBoxTraceLevel, buttonOk, buttonCancel });
		}

		/// <summary>
		/// Writes the settings back into the configuration and saves it.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">The event arguments.</param>
		private void ButtonOk_Click(object sender, EventArgs e)
		{
			this.configurationAddIn.PathImagesByName = this.textBoxPathImagesByName.Text;
			// The cast holds because the list items are the strings that Enum.GetNames gave.
			this.configurationAddIn.TraceLevel = (string)this.comboBoxTraceLevel.SelectedItem;
			// Only OK saves; Cancel has no handler, so closing with it leaves the configuration
			// file as it was.
			ConfigurationManager.Serialize(this.configurationAddIn);
		}
		#endregion
	}
}
