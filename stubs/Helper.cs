// Stands in for the MetaVideoEditorEvolved host: its tracer and the paths it gives to add-ins.
using System;
using System.IO;

namespace MetaVideoEditorEvolved.Helper
{
	/// <summary>
	/// The levels of the tracer, from the quietest.
	/// </summary>
	public enum TracerLevel
	{
		Off,
		Error,
		Information
	}

	/// <summary>
	/// Writes the traces to the file &lt;FileName&gt;.log in the folder of the running program.
	/// </summary>
	public class Tracer
	{
		#region Properties
		/// <summary>
		/// Gets the tracer of the program.
		/// </summary>
		public static Tracer TracerInstance { get; } = new Tracer();

		/// <summary>
		/// Gets or sets the level of the traces that are written.
		/// </summary>
		public TracerLevel Level { get; set; }

		/// <summary>
		/// Gets or sets the name of the log file, without its extension.
		/// </summary>
		public string FileName { get; set; }
		#endregion

		#region Public methods
		/// <summary>
		/// Traces an information.
		/// </summary>
		/// <param name="message">Message.</param>
		public void TraceInformation(string message)
		{
			this.Write(TracerLevel.Information, "Information", message);
		}

		/// <summary>
		/// Traces an operation that succeeded.
		/// </summary>
		/// <param name="message">Message.</param>
		public void TraceSuccessOperation(string message)
		{
			this.Write(TracerLevel.Information, "Success", message);
		}

		/// <summary>
		/// Traces an error.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="exception">Exception.</param>
		public void TraceError(string message, Exception exception)
		{
			this.Write(TracerLevel.Error, "Error", message + " : " + exception.Message);
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Appends one line to the log file when the level lets it through.
		/// </summary>
		private void Write(TracerLevel level, string kind, string message)
		{
			if (this.Level >= level)
			{
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.FileName + ".log");
				File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, kind, message, Environment.NewLine));
			}
		}
		#endregion
	}

	/// <summary>
	/// The paths of the program.
	/// </summary>
	public static class ApplicationPath
	{
		/// <summary>
		/// Gets the folder where the add-ins keep their configuration, created when asked for.
		/// </summary>
		public static string AddInConfiguration
		{
			get
			{
				return Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddInConfiguration")).FullName;
			}
		}
	}
}
