/*
 * Helpers for the track list. One gathers the tracks that share a given track's album, and the
 * other builds a case-insensitive search predicate from text.
 */
using System;
using System.Collections.Generic;
using NORSANEX;
using Functional;

namespace CydaTra
{
    public static class MediaHelper
    {
        public static List<MediaTrack> AlbumTracks(MediaTrack track, IEnumerable<MediaTrack> tracks)
        {
            if (track == null) { return new List<MediaTrack>(); }
            // A track with an empty album returns only itself, rather than every other track that
            // also has no album.
            if (track.Album.Length == 0)
            {
                return new List<MediaTrack>
                {
                    track
                };
            }
            else
            {
                // Otherwise a copy of tracks is filtered to the same album and artist, so a
                // same-named album by another artist is left out. The given track appears only if
                // it is in tracks.
                return new List<MediaTrack>(tracks).Filter(
                    o => o.Album == track.Album && o.Artist == track.Artist);
            }
        }

        public static Predicate<object> SearchPredicateForTracks(string text)
        {
            if (text == null || text.Length == 0)
            {
                return null;
            }
            // The search text is lowercased once here, and each field is lowercased per call, so
            // "BEAT" matches the title "Beatles".
            text = text.ToLower();
            return o =>
            {
                if (!(o is MediaTrack track))
                {
                    return false;
                }
                if (track.Title.ToLower().Contains(text))
                {
                    return true;
                }
                if (track.Artist.ToLower().Contains(text))
                {
                    return true;
                }
                if (track.Album.ToLower().Contains(text))
                {
                    return true;
                }
                return false;
            };
        }
    }
}
