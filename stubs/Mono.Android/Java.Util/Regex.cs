// Stand-in for java.util.regex (part of the Android host stand-in), over .NET regular expressions.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Regex
{
	[Register ("java/util/regex/Pattern")]
	public sealed partial class Pattern : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;
		Pattern (string regex) => this.regex = new System.Text.RegularExpressions.Regex (regex);

		public static Pattern Compile (string regex) => new Pattern (regex);
		public Matcher Matcher (string input) => new Matcher (regex, input);
	}

	[Register ("java/util/regex/Matcher")]
	public sealed partial class Matcher : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;
		readonly string input;
		System.Text.RegularExpressions.Match match;

		internal Matcher (System.Text.RegularExpressions.Regex regex, string input) { this.regex = regex; this.input = input; }

		/// <summary>The whole input matches.</summary>
		public bool Matches ()
		{
			match = regex.Match (input);
			while (match.Success && (match.Index != 0 || match.Length != input.Length))
				match = match.NextMatch ();
			return match.Success;
		}

		/// <summary>The next match in the input.</summary>
		public bool Find ()
		{
			match = match == null ? regex.Match (input) : match.NextMatch ();
			return match.Success;
		}
		/// <summary>
		/// A group index the pattern lacks gives null here, where Java's group throws
		/// IndexOutOfBoundsException.
		/// </summary>
		public string Group (int group) => match?.Success == true ? (match.Groups [group].Success ? match.Groups [group].Value : null) : throw new Java.Lang.IllegalStateException ("No match found");
	}
}
