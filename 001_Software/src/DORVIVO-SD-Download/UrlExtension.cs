/*
 * Builds an alternate stream URI by changing the last character of the file name (extension
 * excluded) to 'r' and, for three-segment paths, inserting a "rec" folder and a derived subfolder.
 */
using System;
using System.Linq;
using System.IO;

/// <summary>
/// Contains Uri related extension methods.
/// </summary>
public static class UrlExtension {
	public static Uri GetAlternateUri (this Uri uri) {
		// Assumes filenames in the pattern CameraXd.stream
		string original = uri.OriginalString;
		string match = Path.GetFileNameWithoutExtension(original);

		char[] m = match.ToCharArray();
		m[match.Length - 1] = 'r';
		string replace = new string(m);

		// Replace swaps every occurrence of the name in the whole URI string, not only the one in
		// the file segment.
		original = original.Replace(match, replace);
		Uri alt = new Uri(original);

		string[] segs = alt.PathAndQuery.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
		if (segs.Length == 3) {
			string uriString = alt.Scheme + Uri.SchemeDelimiter + alt.Host + ":" + alt.Port + "/" + string.Join("/", new string[] { segs[0], "rec", segs[1], segs[2].Substring(0, 2) + "0000r", segs[2] });
			return new Uri(uriString);
		}
		else {
			return new Uri(original);
		}
	}
}
