using System;
using System.AddIn;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MetaVideoEditorEvolved.AddIn.AddInViews;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.Helper;

namespace ReaderMediaBrowser
{
	/// <summary>
	/// This class is the MediaBrowser Reader.
	/// </summary>
	[AddIn("MediaBrowser Reader", Version = "1.0.0.0", Description = "MediaBrowser Reader", Publisher = "Example Author")]
	public class MediaBrowser : ReaderView
	{
		#region Contants
		/// <summary>
		/// The metadata xml filename for movie.
		/// </summary>
		private const string MetadataFilename = "mymovies.xml";

		/// <summary>
		/// The metadata xml filename for serie
		/// </summary>
		private const string MetadataSerieFilename = "series.xml";
		#endregion

		#region Attributes
		/// <summary>
		/// The configuration addin.
		/// </summary>
		ConfigurationAddIn configurationAddIn;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ReaderMediaBrowser.MediaBrowser"/> class.
		/// </summary>
		public MediaBrowser()
		{
			// Deserialize returns null when no config file exists yet. The defaults below are then
			// saved, so the next start reads them from disk.
			configurationAddIn = ConfigurationManager.Deserialize();
			if (configurationAddIn == null)
			{
				// An empty PathImagesByName turns off actor picture lookup in ReadActor.
				configurationAddIn = new ConfigurationAddIn()
				{
					PathImagesByName = string.Empty,
					TraceLevel = TracerLevel.Error.ToString()
				};
				ConfigurationManager.Serialize(configurationAddIn);
			}

			// An empty TraceLevel turns tracing off. Any other value must match a TracerLevel name
			// for Enum.Parse, or it throws and the reader cannot be built.
			Tracer.TracerInstance.Level = string.IsNullOrEmpty(configurationAddIn.TraceLevel) ? TracerLevel.Off : (TracerLevel)Enum.Parse(typeof(TracerLevel), configurationAddIn.TraceLevel);
			Tracer.TracerInstance.FileName = "MediaBrowserReader";
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Shows the option.
		/// </summary>
		public override void ShowOption()
		{
			// The dialog gets the same object that ReadActor reads from later.
			Option option = new Option(this.configurationAddIn);
			option.ShowDialog();
		}

		/// <summary>
		/// Reads the movie.
		/// </summary>
		/// <returns>The movie.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public override Movie ReadMovie(string mediaLocation)
		{
			try
			{
				Tracer.TracerInstance.TraceInformation("Start the MediaBrowser Reader for the location : " + mediaLocation);
				Title title = null;
				// mediaLocation is treated as the movie's folder, not as a video file.
				string fullnameMetaDatafile = Path.Combine(mediaLocation, MetadataFilename);
				if (File.Exists(fullnameMetaDatafile))
				{
					using (StreamReader sr = new StreamReader(fullnameMetaDatafile))
					{
						XmlSerializer deserializer = new XmlSerializer(typeof(Title));
						// A malformed file throws inside Deserialize and ends up in the catch
						// below. The "as" only yields null for a root of another type.
						title = deserializer.Deserialize(sr) as Title;
					}
				}

				if (title != null)
				{
					// CastMembers starts empty, so callers get a list even when the file has no
					// Persons.
					Movie movie = new Movie()
					{
						CastMembers = new List<CastMember>()
					};

					// Adds CastMembers
					if (title.Persons != null)
					{
						// Picture stays null for any person without an image under the configured
						// folder.
						movie.CastMembers = new List<CastMember>(title.Persons.Select(p => new CastMember
						{
							FullName = p.Name,
							Activity = p.Type,
							Picture = this.ReadActor(p.Name),
							Role = p.Role
						}));
					}

					// int.Parse uses the current culture. A value such as "120 min" throws, gets
					// traced and is rethrown.
					movie.Duration = string.IsNullOrEmpty(title.RunningTime) ? 0 : int.Parse(title.RunningTime);
					movie.Genres = title.Genres != null ? new List<string>(title.Genres) : new List<string>();
					movie.OriginalTitle = title.OriginalTitle;
					movie.Overview = title.Description;
					// The invariant culture makes "7.5" parse as 7.5 even where the comma is the
					// decimal separator. A missing rating becomes 0.
					movie.Rating = string.IsNullOrEmpty(title.IMDBrating) ? 0f : float.Parse(title.IMDBrating, CultureInfo.InvariantCulture);
					movie.Studios = title.Studios != null ? new List<string>(title.Studios) : new List<string>();
					movie.Title = title.LocalTitle;
					movie.Year = string.IsNullOrEmpty(title.ProductionYear) ? 0 : int.Parse(title.ProductionYear);
					movie.MPAARating = title.MPAARating;
					movie.Countries = title.Countries != null ? new List<string>(title.Countries) : new List<string>();
					// Unlike the image lists, Trailers is null rather than empty when there is no
					// Trailers subfolder.
					movie.Trailers = this.ReadTrailers(mediaLocation);
					movie.Backdrops = this.ReadBackdrops(mediaLocation);
					// Only folder.jpg counts as a poster, so this list holds one entry or none.
					movie.Posters = File.Exists(Path.Combine(mediaLocation, "folder.jpg")) ? new List<Uri> { new Uri(Path.Combine(mediaLocation, "folder.jpg")) } : new List<Uri>();

					Tracer.TracerInstance.TraceSuccessOperation("End the MediaBrowser ReaderMovie for the location : " + mediaLocation);

					return movie;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				// "throw;" keeps the original stack trace after logging.
				Tracer.TracerInstance.TraceError("Exception in the ReadMovie of MediaBrowser in location " + mediaLocation, ex);
				throw;
			}
		}

		/// <summary>
		/// Reads the serie.
		/// </summary>
		/// <returns>The serie.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public override Serie ReadSerie(string mediaLocation)
		{
			Series series = null;

			try
			{
				// Get the xml datas
				XmlSerializer deserializer = new XmlSerializer(typeof(Series));
				// Series metadata is series.xml directly inside mediaLocation.
				string fullnameMetaDatafile = Path.Combine(mediaLocation, MetadataSerieFilename);
				if (File.Exists(fullnameMetaDatafile))
				{
					using (StreamReader sr = new StreamReader(fullnameMetaDatafile))
					{
						series = deserializer.Deserialize(sr) as Series;
					}
				}

				// Transform the Series to Serie
				Serie serie = null;
				if (series != null)
				{
					// Actors, Genre and Network are pipe-separated strings. Trimming the outer
					// pipes first means "|Drama|Comedy|" splits into ["Drama","Comedy"] with no
					// empty first or last entry. Every actor gets Activity "Actor". Rating is a
					// decimal that goes through string back to float in the current culture, so
					// both steps use the same separator. An absent Rating element deserializes as
					// 0.
					serie = new Serie()
					{
						Graphicals = File.Exists(Path.Combine(mediaLocation, "banner.jpg")) ? new List<Uri> { new Uri(Path.Combine(mediaLocation, "banner.jpg")) } : new List<Uri>(),
						Backdrops =  this.ReadBackdrops(mediaLocation),
						CastMembers = series.Actors != null ? series.Actors.Trim(new char[] { '|' })
											.Split(new char[] { '|' })
											.Select(a => new CastMember()
					                       {
						                       FullName = a,
												Picture = this.ReadActor(a),
												Activity = "Actor"})
						                       .ToList() :
						                       new List<CastMember>(),
						Duration = string.IsNullOrEmpty(series.Runtime) ? 0 : int.Parse(series.Runtime),
						Genres = series.Genre != null ? series.Genre.Trim(new char[] { '|' })
																.Split(new char[] { '|' })
																.ToList() :
					                           new List<string>(),
						Name = series.SeriesName,
						Overview = series.Overview,
						Posters = File.Exists(Path.Combine(mediaLocation, "folder.jpg")) ? new List<Uri> { new Uri(Path.Combine(mediaLocation, "folder.jpg")) } : new List<Uri>(),
						Rating = float.Parse(series.Rating.ToString()),
						Studios = !string.IsNullOrEmpty(series.Network) ? series.Network.Trim(new char[] { '|' })
																		.Split(new char[] { '|' })
																		.ToList() :
					                               new List<string>(),
						Id = series.id
					};
				}

				// serie is null when series.xml is missing.
				return serie;
			}
			catch (Exception ex)
			{
				Tracer.TracerInstance.TraceError(string.Format("Exception MediaBrowser ReadSerie mediaLocation={0}", mediaLocation), ex);
				throw;
			}
		}

		/// <summary>
		/// Reads the episode.
		/// </summary>
		/// <returns>The episode.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public override Episode ReadEpisode(string mediaLocation)
		{
			try
			{
				Tracer.TracerInstance.TraceInformation("ReadEpisode from MediaBrowser in " + mediaLocation);

				// Deserialize the episode metadata
				Item item = null;
				FileInfo fi = new FileInfo(mediaLocation);
				// For "D:\Show\Season 1\ep1.avi" this gives "D:\Show\Season 1\metadata\ep1.xml".
				// Here mediaLocation is the video file itself, not a folder.
				string fullnameMetaDatafile = Path.Combine(fi.Directory.FullName, "metadata", fi.Name.Replace(fi.Extension, ".xml"));
				if (File.Exists(fullnameMetaDatafile))
				{
					using (StreamReader sr = new StreamReader(fullnameMetaDatafile))
					{
						XmlSerializer deserializer = new XmlSerializer(typeof(Item));
						item = deserializer.Deserialize(sr) as Item;
					}
				}

				if (item != null)
				{
					Episode episode = new Episode();

					// The episode image follows the same naming rule, so for ep1.avi it is
					// metadata\ep1.jpg.
					episode.Images = File.Exists(Path.Combine(fi.Directory.FullName, "metadata", fi.Name.Replace(fi.Extension, ".jpg"))) ? new List<Uri> { new Uri(Path.Combine(fi.Directory.FullName, "metadata", fi.Name.Replace(fi.Extension, ".jpg"))) } : new List<Uri>();
					episode.Name = item.EpisodeName;
					episode.Overview = item.Overview;
					episode.Rating = string.IsNullOrEmpty(item.Rating) ? 0f : float.Parse(item.Rating, CultureInfo.InvariantCulture);
					// Directors, GuestStars and Writer use the same pipe-split as the series
					// fields. Null or empty values give an empty list.
					episode.Directors = !string.IsNullOrEmpty(item.Directors) ? item.Directors.Trim(new char[] { '|' })
															.Split(new char[] { '|' })
															.ToList() :
															new List<string>();
					episode.GuestStars = !string.IsNullOrEmpty(item.GuestStars) ? item.GuestStars.Trim(new char[] { '|' })
																.Split(new char[] { '|' })
																.ToList() :
																new List<string>();
					episode.Writers = !string.IsNullOrEmpty(item.Writer) ? item.Writer.Trim(new char[] { '|' })
																.Split(new char[] { '|' })
																.ToList() :
																new List<string>();
					// A missing season or episode number becomes 0 rather than null.
					episode.SeasonNumber = string.IsNullOrEmpty(item.SeasonNumber) ? 0 : int.Parse(item.SeasonNumber);
					episode.Number = string.IsNullOrEmpty(item.EpisodeNumber) ? 0 : int.Parse(item.EpisodeNumber);

					return episode;
				}
				else
				{
					// Returns null when there is no metadata XML for this video.
					return null;
				}
			}
			catch (Exception ex)
			{
				Tracer.TracerInstance.TraceError(string.Format("Exception in MediaBrowser ReadEpisode mediaLocation={0}", mediaLocation), ex);
				throw;
			}
		}

		/// <summary>
		/// Reads the season.
		/// </summary>
		/// <returns>The season.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public override Season ReadSeason(string mediaLocation)
		{
			try
			{
				Tracer.TracerInstance.TraceInformation("ReadSeason from Mediabrowser in " + mediaLocation);

				// No XML is read for a season. Only a folder.jpg in the season folder is picked
				// up.
				return new Season()
				{
					Images = File.Exists(Path.Combine(mediaLocation, "folder.jpg")) ? new List<Uri> { new Uri(Path.Combine(mediaLocation, "folder.jpg")) } : new List<Uri>()
				};
			}
			catch (Exception ex)
			{
				Tracer.TracerInstance.TraceError(string.Format("Exception in MediaBrowser ReadSeason mediaLocation={0}", mediaLocation), ex);
				throw;
			}
		}
		#endregion
	
		#region Private methods
		/// <summary>
		/// Reads the actor.
		/// </summary>
		/// <returns>The actor.</returns>
		/// <param name="fullName">Full name.</param>
		private Uri ReadActor(string fullName)
		{
			// Returns null for every name when no images-by-name folder is configured.
			if (!string.IsNullOrEmpty(this.configurationAddIn.PathImagesByName))
			{
				// With PathImagesByName "C:\IBN" and name "John Doe", this looks for
				// C:\IBN\People\John Doe\folder.jpg.
				string path = Path.Combine(this.configurationAddIn.PathImagesByName, "People", fullName, "folder.jpg");
				if (File.Exists(path))
				{
					return new Uri(path);
				}
			}

			return null;
		}

		/// <summary>
		/// Reads the backdrops.
		/// </summary>
		/// <returns>The backdrops.</returns>
		/// <param name="mediaLocation">Media location.</param>
		private List<Uri> ReadBackdrops(string mediaLocation)
		{
			// Matches files such as backdrop.jpg and backdrop2.jpg and sorts them by full path, so
			// the order is repeatable. GetFiles throws if mediaLocation does not exist. The
			// callers only get here after finding their XML file in that folder.
			return new DirectoryInfo( mediaLocation).GetFiles("backdrop*")
													.OrderBy(b => b.FullName)
													.Select(b => new Uri(b.FullName))
													.ToList();
		}

		/// <summary>
		/// Reads the trailers.
		/// </summary>
		/// <returns>The trailers.</returns>
		/// <param name="mediaLocation">Media location.</param>
		private List<Trailer> ReadTrailers(string mediaLocation)
		{
			string trailerPath = Path.Combine(mediaLocation, "Trailers");
			if (Directory.Exists(trailerPath))
			{
				// Every file in Trailers is taken, with no extension filter.
				return  new DirectoryInfo(trailerPath).GetFiles()
													.Select(t => new Trailer { DefaultPath = new Uri(t.FullName) })
													.ToList();
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region Public override properties
		/// <summary>
		/// Gets if the reader has an option windows.
		/// </summary>
		/// <returns><c>true</c>, if option was hased, <c>false</c> otherwise.</returns>
		public override bool HasOption()
		{
			// Always true, so the host offers ShowOption for this reader.
			return true;
		}
		#endregion
	}
}
