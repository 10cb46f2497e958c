/*
 * Pulls the value that follows a named option out of a whole command-line string, and returns an
 * empty string when the option is absent, unreadable or fails.
 */
using System;
using System.Collections.Generic;
using NorveRio;

namespace TelreNia {
	class GetOpt {
		/// <summary>
		/// The option is found case-insensitively at its first occurrence anywhere in the line,
		/// even inside a longer option name, and the whitespace after it is skipped. A value that
		/// opens with a quote runs to the next quote, and an unclosed quote gives an empty string.
		/// Otherwise the value ends at the first space, tab or newline. For "--ScansID 12
		/// --SaveToDisk true", asking for --ScansID gives 12.
		/// </summary>
		public static string Get( string commandLine , string optionPrefix ) {
			string retString = "";
			try {
				if ( ! string.IsNullOrEmpty( commandLine ) ) {
					string nameSearchLower = optionPrefix;
					string nameSearchUpper = optionPrefix;
					nameSearchUpper = nameSearchUpper.ToLower();
					string afterRemovingBegin = commandLine;
					string afterRemovingBeginLower = afterRemovingBegin;
					afterRemovingBeginLower = afterRemovingBeginLower.ToLower();
					int indexOfLower = afterRemovingBeginLower.IndexOf( nameSearchUpper );
					if ( indexOfLower > - 1 ) {
						afterRemovingBegin = afterRemovingBegin.Remove( 0 , indexOfLower + nameSearchLower.Length );
						afterRemovingBegin = afterRemovingBegin.TrimStart();
						int indexOfQuote = afterRemovingBegin.IndexOf( "\"" );
						if ( indexOfQuote == 0 ) {
							int indexOfFirst = afterRemovingBegin.IndexOf( "\"" , indexOfQuote + "\"".Length );
							if ( indexOfFirst > - 1 ) {
								retString = afterRemovingBegin.Substring( indexOfQuote + "\"".Length , indexOfFirst - indexOfQuote - "\"".Length );
							}
						} else {
							int indexOfWS = afterRemovingBegin.IndexOfAny( new char[] { ' ' , '\t' , '\n' } );
							if ( indexOfWS > - 1 ) {
								retString = afterRemovingBegin.Substring( 0 , indexOfWS );
							} else {
								retString = afterRemovingBegin;
							}
						}
					}
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "Error {0}." , ex.Message );
			}
			return retString;
		}
	}
}
