// Stands in for the MetaVideoEditorEvolved host: the entities that a reader hands to it.
using System;
using System.Collections.Generic;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
	/// <summary>
	/// A movie.
	/// </summary>
	public class Movie
	{
		public List<CastMember> CastMembers { get; set; }
		public int Duration { get; set; }
		public List<string> Genres { get; set; }
		public List<string> Studios { get; set; }
		public List<string> Countries { get; set; }
		public string OriginalTitle { get; set; }
		public string Overview { get; set; }
		public string Title { get; set; }
		public string MPAARating { get; set; }
		public float Rating { get; set; }
		public int Year { get; set; }
		public List<Trailer> Trailers { get; set; }
		public List<Uri> Backdrops { get; set; }
		public List<Uri> Posters { get; set; }
	}

	/// <summary>
	/// A serie.
	/// </summary>
	public class Serie
	{
		public List<Uri> Graphicals { get; set; }
		public List<Uri> Backdrops { get; set; }
		public List<Uri> Posters { get; set; }
		public List<CastMember> CastMembers { get; set; }
		public int Duration { get; set; }
		public List<string> Genres { get; set; }
		public List<string> Studios { get; set; }
		public string Name { get; set; }
		public string Overview { get; set; }
		public string Id { get; set; }
		public float Rating { get; set; }
	}

	/// <summary>
	/// An episode of a serie.
	/// </summary>
	public class Episode
	{
		public List<Uri> Images { get; set; }
		public string Name { get; set; }
		public string Overview { get; set; }
		public float Rating { get; set; }
		public List<string> Directors { get; set; }
		public List<string> GuestStars { get; set; }
		public List<string> Writers { get; set; }
		public int SeasonNumber { get; set; }
		public int Number { get; set; }
	}

	/// <summary>
	/// A season of a serie.
	/// </summary>
	public class Season
	{
		public List<Uri> Images { get; set; }
	}

	/// <summary>
	/// A person of the cast.
	/// </summary>
	public class CastMember
	{
		public string FullName { get; set; }
		public string Activity { get; set; }
		public string Role { get; set; }
		public Uri Picture { get; set; }
	}

	/// <summary>
	/// A trailer of a movie.
	/// </summary>
	public class Trailer
	{
		public Uri DefaultPath { get; set; }
	}
}
