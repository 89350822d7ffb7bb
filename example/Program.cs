// Does the part of the MetaVideoEditorEvolved host: makes the MediaBrowser Reader, calls it and prints what it returns.
using System;
using MetaVideoEditorEvolved.AddIn.AddInViews;
using Newtonsoft.Json;
using ReaderMediaBrowser;

namespace Example
{
	/// <summary>
	/// Example.exe movie|serie|season|episode &lt;path&gt;, or Example.exe option.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Windows Forms wants a single-threaded apartment, and the option command shows a dialog.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			string command = args.Length > 0 ? args[0] : string.Empty;
			// Only "option" may come without a path; every other command needs exactly one, and an
			// empty argument list gets the usage text.
			if (command != "option" && args.Length != 2)
			{
				Console.Error.WriteLine("Usage: Example.exe movie|serie|season|episode <path> | option");
				return 1;
			}

			// Making the reader writes its default configuration when there is none.
			ReaderView reader = new MediaBrowser();
			object entity;
			switch (command)
			{
				case "movie": entity = reader.ReadMovie(args[1]); break;
				case "serie": entity = reader.ReadSerie(args[1]); break;
				case "season": entity = reader.ReadSeason(args[1]); break;
				case "episode": entity = reader.ReadEpisode(args[1]); break;
				case "option":
					if (reader.HasOption())
					{
						reader.ShowOption();
					}

					return 0;
				default:
					Console.Error.WriteLine("Unknown command: " + command);
					return 1;
			}

			// Null means the folder or file has no metadata.
			Console.WriteLine(entity == null ? "No MediaBrowser metadata in " + args[1] : JsonConvert.SerializeObject(entity, Formatting.Indented));
			return 0;
		}
	}
}
