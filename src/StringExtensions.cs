/*
 * Helpers for the last character of a string; GetLast returns a space when the string is empty.
 */
using UnityEngine;

public static class StringExtensions {
	public static string RemoveLast (this string s) {
		// Remove the last char
		return s.Substring(0, s.Length - 1);
	}
	
	public static char GetLast (this string s) {
		if (s.Length == 0) return ' ';
		else return s[s.Length - 1];
	}
}
